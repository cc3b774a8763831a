namespace DataCollect.DAL
{
    /// <summary>
    /// Data access for the Product table (MySQL), held by the DataCollect business classes.
    /// </summary>
    public class ProductDAL
    {
    }
}
