namespace DataCollect.DAL
{
    /// <summary>
    /// Data access for the BaderLog and BaderRule tables (MySQL), held by the DataCollect business classes.
    /// </summary>
    public class BaderDAL
    {
    }
}
