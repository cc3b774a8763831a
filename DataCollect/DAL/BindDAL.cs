namespace DataCollect.DAL
{
    /// <summary>
    /// Data access for the Bind table (MySQL), held by the DataCollect business classes.
    /// </summary>
    public class BindDAL
    {
    }
}
