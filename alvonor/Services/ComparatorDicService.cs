using System.Reflection;

namespace alvonor.Services
{
    /// <summary>
    /// The public instance properties of T, looked up once and kept, in declaration order.
    /// </summary>
    public static class ComparatorDicService<T>
    {
        private static readonly PropertyInfo[] _properties =
            typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

        public static PropertyInfo[] ComparatorNormal()
        {
            return _properties;
        }
    }
}
