namespace DataCollect.DAL
{
    /// <summary>
    /// Data access for the TryUser table (MySQL), held by the DataCollect business classes.
    /// </summary>
    public class TryUserDAL
    {
    }
}
