namespace alvonor
{
    /// <summary>
    /// SQLite flavour of the business-layer base for records of type T; base of the program's
    /// local record classes.
    /// </summary>
    public class SQLite_BaseBLL<T> where T : class
    {
    }
}
