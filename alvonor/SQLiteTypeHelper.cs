/*
 * Maps a SQLite column type name to the name of a C# type, returned as a string.
 */
using System;
using System.Runtime.CompilerServices;

namespace alvonor {
    public class SQLiteTypeHelper {
        [MethodImpl (MethodImplOptions.NoInlining)]
        public static string ChangeToCSharpType(string typeName) {
            string result;
            // typeName must not be null, or ToLower throws. The whole lowercased name must match,
            // so "INT" gives "long", while "integer", "varchar(20)" and "decimal(10,2)" all give
            // "string".
            switch (typeName.ToLower ()) {
            case "int":
                // SQLite stores integers in up to eight bytes, so long holds any value it can
                // return.
                result = "long";
                break;

            case "decimal":
                result = "decimal";
                break;

            default:
                result = "string";
                break;

            }
            return result;




        }

        static SQLiteTypeHelper ReadWriter;

		[MethodImpl (MethodImplOptions.NoInlining)]
        internal static object ConcatWriter(int flags_param) {
            return null;
        }

         [MethodImpl (MethodImplOptions.NoInlining)]
        internal static bool IncludeWriter() {
            return true;
        }

    
        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static SQLiteTypeHelper ChangeWriter() {
            return null;
        }

     
        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void CreateWriter() {
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void VerifyWriter() {

        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void ComputeWriter() {

        }
    }
}
