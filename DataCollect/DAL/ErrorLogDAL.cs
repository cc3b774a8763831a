namespace DataCollect.DAL
{
    /// <summary>
    /// Data access for the ErrorLog table (MySQL), held by the DataCollect business classes.
    /// </summary>
    public class ErrorLogDAL
    {
    }
}
