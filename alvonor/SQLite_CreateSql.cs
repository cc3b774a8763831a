/*
 * Builds SQL text and parameterized statement models for an entity type T by passing each public
 * call on to HelperClass<T> for that same T. The nested generic classes turn a property's
 * PropertyInfo into the parts such statements use: an "@Name" placeholder, a double-quoted column
 * name, a "Name=@Name" assignment, a typed SQLiteParameter, and a test that sets one key column
 * apart by name. The binder and the factory read values by property name from the instance in
 * their t field. That field must be set before their methods are called, and so must priName where
 * it is used.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace alvonor {
    public class SQLite_CreateSql {
        [MethodImpl (MethodImplOptions.NoInlining)]
        public static string GetSelectSql<T>(string columns,string where)
        {
            // The type argument is passed straight on, so HelperClass<T> is closed over the same
            // entity type the caller named. Each such closed type has its own static fields.
            return HelperClass<T>.GetSelectSql (columns,where);
        }
        [MethodImpl (MethodImplOptions.NoInlining)]
        public static SQLite_SqlModel GetInsertSqlModel<T>(T item,
                                                         string skipCol, ERetunType returnType = ERetunType.ReturnNormal) {
            // The returnType defaults to ERetunType.ReturnNormal, so a caller who passes only the
            // item and skipCol gets that mode; the value goes on to HelperClass<T> unchanged.
            return HelperClass<T>.GetInsertSqlModel (item, skipCol, returnType);
        }
        [MethodImpl (MethodImplOptions.NoInlining)]
        public static SQLite_SqlModel GetUpdateSqlModel<T>(T item, string keyCol, string skipCol) {
            return HelperClass<T>.GetUpdateSqlModel (item, keyCol, skipCol);
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public static string GetDeleteSql<T>(string col) {
            return HelperClass<T>.GetDeleteSql (col);
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public static SQLite_SqlModel GetLogicDeleteSqlModel<T>(int value,int tokenMax=1) {
            // tokenMax defaults to 1 and, like value, goes on to HelperClass<T> unchanged.
            return HelperClass<T>.GetLogicDeleteSqlModel (value, tokenMax);
        }
        [MethodImpl (MethodImplOptions.NoInlining)]
        public static string GetRowsSelectSql<T>(string expr, string where) {
            return HelperClass<T>.GetRowsSelectSql (expr, where);
        }

        static SQLite_CreateSql FindPrototype;

        /// <summary>
        /// The runtime runs this once, before the first access to any static member of this class,
        /// and the two calls run in this order.
        /// </summary>
        [MethodImpl (MethodImplOptions.NoInlining)]
        static SQLite_CreateSql() {
            CalcPrototype ();
            EnablePrototype ();
        }

		[MethodImpl (MethodImplOptions.NoInlining)]
        internal static void ForgotPrototype() {
      
        }
         [MethodImpl (MethodImplOptions.NoInlining)]
        internal static bool InterruptPrototype() {
            return true;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static SQLite_CreateSql DestroyPrototype() {
            return null;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void CalcPrototype() {

        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void EnablePrototype() {

        }


        private sealed class PrimaryKeyMatcher<T> {
            public string priName;

            private static object PushRole;

			[MethodImpl (MethodImplOptions.NoInlining)]
            internal bool ChangeCallback( 
                PropertyInfo p)
            {
                return false;
            }

            /// <summary>
            /// Picks out the key column by comparing the property name with priName, ordinal and
            /// case-sensitive, so "Id" and "ID" do not match, and a null priName matches no
            /// property.
            /// </summary>
            [MethodImpl (MethodImplOptions.NoInlining)]
            internal bool IsPrimaryKey( 
                PropertyInfo p)
            {
                return priName == p.Name;
            }

            [MethodImpl (MethodImplOptions.NoInlining)]
            static PrimaryKeyMatcher()
            {
            }
  
			[MethodImpl (MethodImplOptions.NoInlining)]
            internal static bool RevertRole() {
                return true;
            }

            [MethodImpl (MethodImplOptions.NoInlining)]
            internal static object PrepareIdentifier() {
                return null;
            }
        }
        [Serializable]
        private sealed class ColumnNameFormatter<T> {
            internal static readonly ColumnNameFormatter<T> Instance;
            internal static Func<PropertyInfo, string> ParameterNameSelector;
            internal static Func<PropertyInfo, string> QuotedNameSelector;
            private static object SetupIdentifier;

			[MethodImpl (MethodImplOptions.NoInlining)]
            static ColumnNameFormatter()
            {
                // Runs once for each closed type, so each T gets one shared Instance, made before
                // any static member of that closed type is used.
                Instance = new ColumnNameFormatter<T>();
            }

			[MethodImpl (MethodImplOptions.NoInlining)]
			internal string ParameterName( 
                PropertyInfo p)
			{
				// For a property Price this gives "@Price", the same name ParameterFactory gives
				// the SQLiteParameter. That shared name is how a placeholder and its value are
				// paired.
				return "@" + p.Name;
			}

			[MethodImpl (MethodImplOptions.NoInlining)]
			internal string QuotedName( 
                PropertyInfo p)
			{
				// For Price this gives Price wrapped in double quotes, which SQLite reads as an
				// identifier. A name that is a keyword or holds a space still parses as a column.
				return @"""" + p.Name + @""""; 
			}



            [MethodImpl (MethodImplOptions.NoInlining)]
            internal static bool SortIdentifier() {
                return true;
            }

			[MethodImpl (MethodImplOptions.NoInlining)]
            internal static object ReadIdentifier() {
                return null;
            }
        }
        /// <summary>
        /// Holds one entity instance t and the key column's name priName while an INSERT is built;
        /// both must be set before the methods below run.
        /// </summary>
        private sealed class InsertValueBinder<T> {
            internal string priName;
            internal T t;
            internal static object IncludeIdentifier;

			[MethodImpl (MethodImplOptions.NoInlining)]
            internal bool ListCallback( 
                PropertyInfo p)
            {
                // True for every property except the one named priName, so the key column is left
                // out; with priName null, every property passes.
                return p.Name != priName; // exclude identity
            }

            /// <summary>
            /// Sets the value of a DateTime parameter to DateTime.Now when it is older than two
            /// years before the current local time. Parameters of other types, and a null
            /// parameter, are left alone. It returns true in every case, so used as a filter it
            /// keeps every parameter.
            /// </summary>
            [MethodImpl (MethodImplOptions.NoInlining)]
            internal bool ReplaceOldDate(
                SQLiteParameter o)
            {
                if (o != null && o.DbType == DbType.DateTime) {
                    // The unboxing throws if a DateTime parameter's Value is null or holds another
                    // type.
                    var v = (DateTime) o.Value;

                    // Example: a value three years back is replaced by now, while one a year back
                    // is kept; the cut-off moves with the clock on each call.
                    if (v < DateTime.Now.AddYears (-2)) {

                        o.Value = DateTime.Now;
                    }
                }

                return true;
            }

            [MethodImpl (MethodImplOptions.NoInlining)]
            internal bool RemoveCallback( 
                PropertyInfo o)
            {
                // Uses the same test as ListCallback, so a sequence filtered with either one drops
                // the same key property.
                return o.Name != priName; // exclude identity
            }

            [MethodImpl (MethodImplOptions.NoInlining)]
            internal object GetValue( 
                PropertyInfo o)
            {
                // Looks the property up again by name on t's runtime type, not on p's declaring
                // type. This throws NullReferenceException when t is null or when t has no
                // property of that name.
                return t.GetType ().GetProperty (o.Name).GetValue (t);
            }

            [MethodImpl (MethodImplOptions.NoInlining)]
            static InsertValueBinder()
            {
            }
  
            [MethodImpl (MethodImplOptions.NoInlining)]
            internal static bool ChangeIdentifier() {
                return true;
            }

            [MethodImpl (MethodImplOptions.NoInlining)]
            internal static object ConcatIdentifier() {
                return null;
            }
        }
        [Serializable]
        private sealed class ParameterNameFormatter<T> {
            internal static readonly ParameterNameFormatter<T> Instance;
            internal static Func<PropertyInfo, string> ParameterNameSelector;
            private static object CreateIdentifier;

            [MethodImpl (MethodImplOptions.NoInlining)]
            static ParameterNameFormatter()
            {
                Instance = new ParameterNameFormatter<T>();
            }

			[MethodImpl (MethodImplOptions.NoInlining)]
            internal string ParameterName(
                PropertyInfo p)
            {
                return "@" + p.Name; 
            }

            [MethodImpl (MethodImplOptions.NoInlining)]
            internal static bool VerifyIdentifier() {
                return true;
            }

            [MethodImpl (MethodImplOptions.NoInlining)]
            internal static object ComputeIdentifier() {
                return null;
            }
        }
        [Serializable]
        private sealed class AssignmentFormatter<T> {
            internal static readonly AssignmentFormatter<T> Instance;
            internal static Func<PropertyInfo, string> AssignmentSelector;
            internal static object GetIdentifier;

			[MethodImpl (MethodImplOptions.NoInlining)]
            static AssignmentFormatter()
            {
                Instance = new AssignmentFormatter<T>();
            }

			[MethodImpl (MethodImplOptions.NoInlining)]
            internal string Assignment(
                PropertyInfo p)
            {
                // For Price this gives "Price=@Price", for an UPDATE SET list. The column name is
                // unquoted here, unlike QuotedName.
                return p.Name + "=@" + p.Name; 
            }

            [MethodImpl (MethodImplOptions.NoInlining)]
            internal static bool StopIdentifier() {
                return true;
            }

            [MethodImpl (MethodImplOptions.NoInlining)]
            internal static object SetIdentifier() {
                return null;
            }
        }
        private sealed class ParameterFactory<T> {
            internal T t;
            private static object CustomizeIdentifier;

			[MethodImpl (MethodImplOptions.NoInlining)]
            internal SQLiteParameter NewParameter( 
                PropertyInfo p)
            {
                // Maps the property type to a DbType: string by type, Int32 and DateTime by type
                // Name. Because Name is compared, int? (whose Name is "Nullable`1"), long, bool
                // and every other type fall through to the exception. The new parameter has no
                // Value; it is left for the caller to set.
                if (t.GetType ().GetProperty (p.Name).PropertyType == typeof (string)) {
                    return new SQLiteParameter ("@" + p.Name, DbType.String);
                }
                else if (t.GetType ().GetProperty (p.Name).PropertyType.Name == "Int32") {
                    return new SQLiteParameter ("@" + p.Name, DbType.Int32);

                }
                else if (t.GetType ().GetProperty (p.Name).PropertyType.Name == "DateTime") {
                    return new SQLiteParameter ("@" + p.Name, DbType.DateTime);

                }
                else {
                    // Throws for any type not matched above, so each property passed here must be
                    // string, int or DateTime.
                    throw new ApplicationException ("Error");
                }
            }

            [MethodImpl (MethodImplOptions.NoInlining)]
            static ParameterFactory()
            {
            }

			[MethodImpl (MethodImplOptions.NoInlining)]
            internal static bool LoginIdentifier() {
                return true;
            }

			[MethodImpl (MethodImplOptions.NoInlining)]
            internal static object InsertIdentifier() {
                return null;
            }
        }
    }
}
