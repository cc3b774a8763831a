namespace DataCollect.DAL
{
    /// <summary>
    /// Data access for the License table (MySQL), held by the DataCollect business classes.
    /// </summary>
    public class LicenseDAL
    {
    }
}
