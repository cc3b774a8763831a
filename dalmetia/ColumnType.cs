/*
 * Holds string constants for the column data types a configuration can give: string, 32-bit
 * integer, boolean and JSON.
 */
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public class ColumnType
    {
        public const string TypeString = "string";
        public const string TypeInt32 = "int32";
        public const string TypeBool = "bool";
        public const string TypeJson = "json";
    }
}
