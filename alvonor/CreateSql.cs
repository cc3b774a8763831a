using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using System.Data;
using alvonor.Services;
using alvonor.Models;
using System.Runtime.CompilerServices;

namespace alvonor
{
    /// <summary>
    /// Builds statement text from an entity type by reflection. The table name is always the type's
    /// CLR name, and property names serve as column and parameter names.
    /// </summary>
    public class CreateSql
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string _GetPageSelectSql <T>(string rowCount, string where)
        {
            string name = typeof(T).Name;
            string sql = string.Format(PublicSql.COMMON_PAGE_SELECT, rowCount, name);
            if (string.IsNullOrEmpty(where) == false)
            {
                // where is appended as raw SQL text after WHERE, and values in it are not
                // parameterized here. A null or empty where leaves the statement without a WHERE
                // clause.
                sql = $"{sql} WHERE {where}";
            }
            return sql;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSelectSql<T>(string columns, string where)
        {
            string name = typeof(T).Name;
            string sql = string.Format(PublicSql.COMMON_SELECT, columns, name);
            if (string.IsNullOrEmpty(where) == false)
            {
                // where is appended as raw SQL text; null or empty gives no WHERE clause.
                sql = $"{sql} WHERE {where}";
            }
            return sql;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SqlModel GetInsertSqlModel<T>(T item, string skipCol, ERetunType returnType = ERetunType.ReturnNormal)
        {
            var props = ComparatorDicService<T>.ComparatorNormal();
            var priName = ReflectorService.GetPriProperty(typeof(T));
            // The primary key and skipCol are left out here and again in _ps. Both walk the same
            // props array, so column order and parameter order agree.
            var list = props.Where(p => p.Name != priName).Where(p => p.Name != skipCol).Select(p => p.Name).ToArray();
            return _GetSqlModel(item, skipCol, returnType, props, priName, list);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SqlModel _GetSqlModel<T>(T item, string skipCol, ERetunType returnType, PropertyInfo[] props, string priName, string[] list)
        {
            return __GetSqlModel(item, skipCol, returnType, props, priName, list);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static global::alvonor.SqlModel __GetSqlModel<T>(T item, string skipCol, ERetunType returnType, global::System.Reflection.PropertyInfo[] props, string priName, string[] list)
        {
            string cols = string.Join(",", list);
            // Placeholders are "@" plus the property name, e.g. Name and Age give "@Name,@Age"
            // next to columns "Name,Age".
            string para_cols = string.Join(",", list.Select(p => "@" + p));
            List<SqlParameter> ps = new List<SqlParameter>();
            _ps(item, skipCol, returnType, props, priName, priName, ps);
            string name = typeof(T).Name;
            string sql = string.Format(PublicSql.COMMON_INSERT, name, cols, para_cols);
            return new SqlModel(sql, ps);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void _ps<T>(T item, string skipCol, ERetunType returnType, PropertyInfo[] props, string priName, string priName2, List<SqlParameter> ps)

        {
            // Skips the primary key and skipCol with the same tests used to build the column list.
            foreach (var p in props)
            {
                if (p.Name == priName)
                {
                    continue;
                }
                if (p.Name == skipCol)
                {
                    continue;
                }
                var field = typeof(T).GetMember(p.Name);
                var sp = field[0].GetCustomAttribute<ColumnAttribute>();
                // ReturnLowerCase changes only the parameter names, e.g. "@UserName" becomes
                // "@username". The column list and placeholders in the statement keep the
                // property's case.
                if (returnType == ERetunType.ReturnLowerCase)
                {
                    AddSqlParameterLowerCase(item, ps, p, sp);
                }
                else
                {
                    AddSqlParameter(item, ps, p, sp);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddSqlParameter<T>(T item, List<SqlParameter> ps, PropertyInfo p, ColumnAttribute sp)
        {
            // A null value, a string's too, goes as DBNull.Value: SqlClient takes a null Value for a
            // parameter not supplied.
            SqlParameter sqp = new SqlParameter($"@{p.Name}", p.GetValue(item) ?? DBNull.Value);
            if (p.PropertyType.Name == "String" == false)
            {
                if (p.GetValue(item) == null)
                {
                    sqp = new SqlParameter($"@{p.Name}", DBNull.Value);
                }
            }
            ps.Add(sqp);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddSqlParameterLowerCase<T>(T item, List<SqlParameter> ps, PropertyInfo p, ColumnAttribute sp)
        {
            SqlParameter sqp = new SqlParameter($"@{p.Name.ToLower()}", p.GetValue(item) ?? DBNull.Value);
            if (p.PropertyType.Name == "String" == false)
            {
                if (p.GetValue(item) == null)
                {
                    sqp = new SqlParameter($"@{p.Name.ToLower()}", DBNull.Value);
                }
            }
            ps.Add(sqp);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SqlModel GetUpdateSqlModel<T>(T item, string keyCol, string skipCol)
        {
            var props = ComparatorDicService<T>.ComparatorNormal();
            var priName = ReflectorService.GetPriProperty(typeof(T));
            var col_list = props.Where(p => p.Name != priName && p.Name != keyCol && p.Name != skipCol).ToArray();
            return _GetUpdateSqlModel(item, keyCol, skipCol, props, priName, col_list);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static global::alvonor.SqlModel _GetUpdateSqlModel<T>(T item, string keyCol, string skipCol, global::System.Reflection.PropertyInfo[] props, string priName, global::System.Reflection.PropertyInfo[] col_list)
        {
            return __GetUpdateSqlModel(item, keyCol, skipCol, props, priName, col_list);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static global::alvonor.SqlModel __GetUpdateSqlModel<T>(T item, string keyCol, string skipCol, global::System.Reflection.PropertyInfo[] props, string priName, global::System.Reflection.PropertyInfo[] col_list)
        {
            // The SET list and the parameter list are built in separate passes. Both leave out the
            // primary key, keyCol and skipCol.
            List<string> kvs_list = ___kvs_list(col_list);
            List<SqlParameter> ps = ___ps(item, keyCol, skipCol, props, priName);
            return ____GetUpdateSqlModel(item, keyCol, skipCol, kvs_list, ps);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static global::alvonor.SqlModel ____GetUpdateSqlModel<T>(T item, string keyCol, string skipCol, List<string> kvs_list, List<SqlParameter> ps)
        {
            string kvs_str = string.Join(",", kvs_list);
            // keyCol must name a public member of T. With no such member, indexing [0] throws
            // IndexOutOfRangeException, and a member that is not a property gives null here.
            var keyProp = typeof(T).GetMember(keyCol)[0] as PropertyInfo;
            // The key parameter is added last and keeps the property's case, while the SET
            // parameters before it have lowercased names.
            ps.Add(new global::System.Data.SqlClient.SqlParameter($"@{keyCol}", keyProp.GetValue(item)));
            string name = typeof(T).Name;
            // keyCol is both the WHERE column and the name of the parameter added above. skipCol is
            // left out of both the SET list and the parameters.
            string sql = string.Format(PublicSql.COMMON_UPDATE, name, kvs_str, keyCol);
            return new SqlModel(sql, ps);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<SqlParameter> ___ps<T>(T item, string keyCol, string skipCol, PropertyInfo[] props, string priName)

        {
            return ____ps(item, keyCol, skipCol, props, priName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<SqlParameter> ____ps<T>(T item, string keyCol, string skipCol, PropertyInfo[] props, string priName)
        {
            List<SqlParameter> ps = new List<SqlParameter>();
            foreach (var p in props)
            {
                if (p.Name == priName)
                {
                    continue;
                }
                if (p.Name == keyCol)
                {
                    continue;
                }
                if (p.Name == skipCol)
                {
                    continue;
                }
                var field = typeof(T).GetMember(p.Name);
                var sp = field[0].GetCustomAttribute<ColumnAttribute>();
                AddSqlParameterLower(item, ps, p);
            }
            return ps;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<string> ___kvs_list(PropertyInfo[] col_list)
        {
            return ____kvs_list(col_list);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<string> ____kvs_list(PropertyInfo[] col_list)
        {
            List<string> kvs_list = new List<string>();
            foreach (var p in col_list)
            {
                var field = p.ReflectedType.GetMember(p.Name);
                var sp = field[0].GetCustomAttribute<ColumnAttribute>();
                kvs_list.Add($"{p.Name}=@{p.Name}");
            }
            return kvs_list;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddSqlParameterLower<T>(T item, List<SqlParameter> ps, PropertyInfo p)
        {
            _AddSqlParameterLower(item, ps, p);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void _AddSqlParameterLower<T>(T item, List<SqlParameter> ps, PropertyInfo p)
        {
            SqlParameter sqp = new SqlParameter($"@{p.Name.ToLower()}", p.GetValue(item) ?? DBNull.Value);
            if (p.PropertyType.Name == "String" == false)
            {
                if (p.GetValue(item) == null)
                {
                    sqp = new SqlParameter($"@{p.Name.ToLower()}", DBNull.Value);
                }
            }
            ps.Add(sqp);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDeleteSql<T>(string col)
        {
            string table_name = typeof(T).Name;
            // Builds "col=@col" from the one column name, so the caller must add a parameter
            // with exactly that name.
            return string.Format(PublicSql.COMMON_DELETE, table_name, $"{col}=@{col}");
        }

        /// <summary>
        /// Builds a logical delete for T. value is bound to every non-key parameter.
        /// tokenMax defaults to 1, so by default only IsToken1 is checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static SqlModel GetLogicDeleteSqlModel<T>(int value, int tokenMax = 1)
        {
            var props = ComparatorDicService<T>.ComparatorNormal();
            var priName = ReflectorService.GetPriProperty(typeof(T));

            List<string> tokenEnumerate = TokenNames(tokenMax);

            // One parameter per non-key property, each named with the property's own case and each
            // carrying the same value.
            List<SqlParameter> ps = LogicDeleteParameters(value, props, priName);
            // Only properties named IsToken1 up to IsToken{tokenMax} that exist on T enter the
            // condition. With tokenMax 2 and both present this gives "IsToken1 =1 OR IsToken2
            // =1". If tokenMax is 0 or less, or no such property exists, the condition text is
            // empty.
            var tokenProps = props.Where(p => tokenEnumerate.Contains(p.Name));
            var list = tokenProps.Select(p => p.Name + " =1").ToArray();
            string condition = string.Join(" OR ", list);
            string table_name = typeof(T).Name;
            string sql = string.Format(PublicSql.COMMON_LOGIC_DELETE, table_name, condition);
            return new SqlModel(sql, ps);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<string> TokenNames(int tokenMax)
        {
            List<string> tokenEnumerate = new List<string>();
            for (int i = 0; i < tokenMax; i++)
            {
                // The numbering uses i + 1 so names start at IsToken1, not IsToken0.
                tokenEnumerate.Add("IsToken" + (i + 1) + "");
            }

            return tokenEnumerate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<SqlParameter> LogicDeleteParameters(int value, PropertyInfo[] props, string priName)
        {
            return props.Where(p => p.Name != priName).Select(p => new SqlParameter($"@{p.Name}", value)).ToList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetRowsSelectSql<T>(string expr, string where)
        {
            string name = typeof(T).Name;
            if (string.IsNullOrEmpty(where))
            {
                return string.Format(PublicSql.COMMON_ROWS_SELECT, expr, name);
            }
            else
            {
                // where goes in as a format argument, so braces inside it are not read as
                // placeholders.
                return string.Format(PublicSql.COMMON_ROWS_SELECT + " WHERE {2}", expr, name, where);
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static SqlParameter[] NewParameterArray<T>(object name, T value)
        {
            if (name is string)
            {
                // Only a string name yields a parameter; any other type yields null rather than
                // an empty array.
                return new SqlParameter[] { new SqlParameter($"@{name}", value) };
            }
            else
            {
                return null;
            }
        }

        static CreateSql()
        {
            for (;;)
            {
                EnableWriter();
                break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForgotWriter()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CalcWriter()
        {


        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool InterruptWriter()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static CreateSql DestroyWriter()
        {

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnableWriter()
        {
        }
        internal static CreateSql FindWriter;

    }
    /// <summary>
    /// Marked Serializable, so binary serialization writes every instance field, the private ones
    /// included.
    /// </summary>
    [Serializable]
    public class SHeaderCookies
    {
        private string m_Decorator;

        private int strategy;

        private string m_Observer;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearCookies()
        {
            nCzyId = 0;
            bRemoteHelp = false;
            ConnectStr = string.Empty;
        }

        private bool m_Tokenizer;

        private string m_List;

        public string sSuperName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }


        public int nCzyId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string sOS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public bool bRemoteHelp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string ConnectStr
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public string sToken
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get; [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }


        static SHeaderCookies()
        {
            SortExporter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PushWriter()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static SHeaderCookies RevertWriter()
        {

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PrepareExporter(int flags_param)
        {
            return null;
        }



        internal static SHeaderCookies RestartWriter;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetupExporter()
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SortExporter()
        {
        }

        private string _Params;
    }
    public class DBUtility
    {

        /// <summary>
        /// 是否是数据库中的NULL值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsDBNull(object value)
        {
            // Treats both DBNull.Value and a plain null as a database NULL, so callers can pass
            // raw column values or missing entries alike.
            return value == DBNull.Value || value == null;
        }

        /// <summary>
        /// 非数据库中的NULL值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsNotDBNull(object value)
        {
            return !IsDBNull(value);
        }

        /// <summary>
        /// 获取字符串字段中的数据
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStringField(object value, string defaultValue = "")
        {
            // defaultValue is returned for null and DBNull; any other value is turned into text through
            // ToString, e.g. 12 becomes "12".
            if (!IsNotDBNull(value))
            {
                return defaultValue;
            }
            return string.Format("{0}", value);
        }
        /// <summary>
        /// 获取整形字段的值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetInt32Field(object value, int defaultValue = 0)
        {

            // defaultValue is returned only for null or DBNull. Text that does not parse as an integer,
            // such as "12.5" or "abc", yields 0 instead.
            if (IsDBNull(value))
            {
                return defaultValue;
            }
            int.TryParse(value.ToString(), out int result);
            return result;
        }
        /// <summary>
        /// 从存储过程文本中获取不含开头含有PRODUCE等字样的参数和存储过程名称文本
        /// </summary>
        /// <param name="procedureText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPureProcedureText(string procedureText)
        {
            // Needs CRLF line endings: text with only "\n" after AS gives an empty string, as does
            // a match at index 0. The cut is after the marker, so "CREATE PROC p\r\nAS\r\nSELECT 1"
            // gives "SELECT 1".
            int index = procedureText.IndexOf("AS\r\n");
            if (index > 0)
            {
                return procedureText.Substring(index + "AS\r\n".Length);
            }
            return string.Empty;
        }
        /// <summary>
        /// 从函数文本中获取不含开头含有PRODUCE等字样的参数和函数名称文本
        /// </summary>
        /// <param name="functionText"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPureFunctionText(string functionText)
        {
            // Finds the first ")" followed by CRLF. The result begins just after that bracket, so
            // it starts with "\r\n". No match, or a match at index 0, gives an empty string.
            int index = functionText.IndexOf(")" + "\r\n");
            if (index > 0)
            {
                return functionText.Substring(index + 1);
            }
            return string.Empty;
        }
        /// <summary>
        /// 进行MD5散列返回散列文本
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetContentMd5(string content, bool hmac = true)
        {
            // The text is hashed as UTF-8 bytes, so the same string gives the same hash on any
            // machine. A null content throws ArgumentNullException from GetBytes.
            Encoding utf8 = Encoding.UTF8;
            if (hmac)
            {
                // hmac defaults to true and selects GetMd5Hmac; false selects GetMd5.
                return Md5Helper.GetMd5Hmac(utf8.GetBytes(content));
            }
            else
            {
                return Md5Helper.GetMd5(utf8.GetBytes(content));
            }
        }







        [MethodImpl(MethodImplOptions.NoInlining)]
        static DBUtility()
        {
            for (;;)
            {
                VerifyExporter();


                break;

            }
            CreateExporter();
            ComputeExporter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IncludeExporter()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DBUtility ChangeExporter()
        {

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatExporter(int flags_param)
        {
            return null;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateExporter()
        {



        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void VerifyExporter()
        {



        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ComputeExporter()
        {


        }

        internal static DBUtility ReadExporter;
    }
    public class MySqlLikeHelper
    {
        /// <summary>
        /// 获取安全的关键字字符串
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSafedKeywrod(string key)
        {
            // Doubles single quotes and wraps [, % and _ in brackets so a LIKE pattern matches
            // them literally, e.g. "50%_off" becomes "50[%][_]off"; a ] outside brackets is
            // literal already. A null key throws NullReferenceException.
            return key.Replace("'", "''")
                .Replace("[", "[[]")
            .Replace("%", "[%]")
                .Replace("_", "[_]");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetLikeParamedSql(string pattern, string keyword, bool contains = true)
        {
            if (contains)
            {
                // Contains match: keyword "abc" gives "%abc%". keyword is used as given, so any wildcards in
                // it stay active.
                pattern = $"%{keyword}%";
            }
            // When contains is false the incoming pattern comes back unchanged.
            return pattern;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetRightLikeParamedSql(string pattern, string keyword, bool startsWith = true)
        {
            if (startsWith)
            {
                // Prefix match: keyword "abc" gives "abc%". With startsWith false, pattern comes back
                // unchanged.
                pattern = $"{keyword}%";
            }
            return pattern;
        }
        static MySqlLikeHelper()
        {
            for (;;)
            {
                RateExporter();
                break;
            }
            LoginExporter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CustomizeExporter(int flags_param)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StopExporter()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MySqlLikeHelper SetExporter()
        {

            return null;
        }


        internal static MySqlLikeHelper GetExporter;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoginExporter()
        {




        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InsertExporter()
        {


        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RateExporter()
        {
        }
    }
    public class WhereClauseEx
    {



        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetWhereClause<T>(string var1, EDataQueryType queryType)
        {
            // The text starts with " where " so it can be appended directly to a statement. The
            // condition is the WhereClause stored for queryType.
            return $" where " + GetCondition(queryType);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetCondition(EDataQueryType queryType)
        {
            {
                var extraData = EnumExtraData.GetExtraData(queryType);
                return extraData.WhereClause;
            }

        }
        static WhereClauseEx()
        {
            for (;;)
            {
                PrintExporter();
                break;
            }
            AwakeExporter();
            TestExporter();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ReflectExporter(int flags_param)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MoveExporter()
        {

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static WhereClauseEx CloneExporter()
        {

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AwakeExporter()
        {



        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetExporter()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintExporter()
        {


        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void TestExporter()
        {

        }

        internal static WhereClauseEx ManageExporter;
    }
}
