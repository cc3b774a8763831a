using System;
using System.Reflection;

namespace alvonor.Services
{
    /// <summary>
    /// Reflection helpers for the SQL builders.
    /// </summary>
    public static class ReflectorService
    {
        /// <summary>
        /// The name of the primary-key property of a model: the Name of its class attribute
        /// PrimaryKeyAttribute (e.g. [PrimaryKey("Id")]), else "Id" if the type has such a
        /// property, else null.
        /// </summary>
        public static string GetPriProperty(Type type)
        {
            foreach (object attr in type.GetCustomAttributes(true))
            {
                Type attrType = attr.GetType();
                if (attrType.Name == "PrimaryKeyAttribute")
                {
                    PropertyInfo nameProp = attrType.GetProperty("Name");
                    if (nameProp != null)
                    {
                        return nameProp.GetValue(attr) as string;
                    }
                }
            }
            return type.GetProperty("Id") != null ? "Id" : null;
        }
    }
}
