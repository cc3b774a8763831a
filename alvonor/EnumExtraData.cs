using System;
using System.Reflection;

namespace alvonor
{
    /// <summary>
    /// Extra data attached to a member of EDataQueryType: the WHERE condition of that query kind.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumExtraData : Attribute
    {
        public EnumExtraData(string whereClause)
        {
            WhereClause = whereClause;
        }

        public string WhereClause { get; }

        /// <summary>
        /// The data attached to the given member. A member without the attribute gives an
        /// empty condition.
        /// </summary>
        public static EnumExtraData GetExtraData(EDataQueryType queryType)
        {
            FieldInfo field = typeof(EDataQueryType).GetField(queryType.ToString());
            EnumExtraData data = field?.GetCustomAttribute<EnumExtraData>();
            return data ?? new EnumExtraData(string.Empty);
        }
    }
}
