namespace alvonor
{
    /// <summary>
    /// Data access for records of type T, held by BaseBLL&lt;T&gt;.
    /// </summary>
    public class BaseDAL<T> where T : class
    {
    }
}
