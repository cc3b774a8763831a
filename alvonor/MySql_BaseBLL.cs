namespace alvonor
{
    /// <summary>
    /// MySQL flavour of the business-layer base for records of type T; base of the DataCollect
    /// business classes.
    /// </summary>
    public class MySql_BaseBLL<T> where T : class
    {
    }
}
