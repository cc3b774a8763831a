namespace alvonor
{
    /// <summary>
    /// Query half of the business layer for records of type T (base of BaseBLL&lt;T&gt;).
    /// </summary>
    public class BQuery<T> where T : class
    {
    }
}
