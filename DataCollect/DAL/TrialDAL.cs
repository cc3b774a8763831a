namespace DataCollect.DAL
{
    /// <summary>
    /// Data access for the Trial table (MySQL), held by the DataCollect business classes.
    /// </summary>
    public class TrialDAL
    {
    }
}
