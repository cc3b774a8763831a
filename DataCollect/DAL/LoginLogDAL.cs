namespace DataCollect.DAL
{
    /// <summary>
    /// Data access for the LoginLog table (MySQL), held by the DataCollect business classes.
    /// </summary>
    public class LoginLogDAL
    {
    }
}
