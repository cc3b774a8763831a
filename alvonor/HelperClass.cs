using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using alvonor.Services;

namespace alvonor
{
    /// <summary>
    /// SQLite statement builders behind SQLite_CreateSql. The table is T's CLR name, columns are
    /// T's public properties (double-quoted), values always travel as typed @parameters.
    /// </summary>
    public static class HelperClass<T>
    {
        public static string GetSelectSql(string columns, string where)
        {
            string sql = string.Format("SELECT {0} FROM \"{1}\"", columns, typeof(T).Name);
            if (string.IsNullOrEmpty(where) == false)
            {
                sql = $"{sql} WHERE {where}";
            }
            return sql;
        }

        /// <summary>
        /// INSERT of every property except the primary key and the column named by skipCol.
        /// </summary>
        public static SQLite_SqlModel GetInsertSqlModel(T item, string skipCol, ERetunType returnType)
        {
            string priName = ReflectorService.GetPriProperty(typeof(T));
            PropertyInfo[] props = ComparatorDicService<T>.ComparatorNormal()
                .Where(p => p.Name != priName && p.Name != skipCol).ToArray();
            Func<PropertyInfo, string> paraName = p => returnType == ERetunType.ReturnLowerCase
                ? "@" + p.Name.ToLower() : "@" + p.Name;

            string cols = string.Join(",", props.Select(p => "\"" + p.Name + "\""));
            string paras = string.Join(",", props.Select(paraName));
            string sql = string.Format("INSERT INTO \"{0}\" ({1}) VALUES ({2})", typeof(T).Name, cols, paras);
            return NewModel(sql, props.Select(p => NewParameter(paraName(p), p, item)).ToArray());
        }

        /// <summary>
        /// UPDATE of every property except the primary key, keyCol and skipCol, for the row
        /// whose keyCol equals item's value.
        /// </summary>
        public static SQLite_SqlModel GetUpdateSqlModel(T item, string keyCol, string skipCol)
        {
            string priName = ReflectorService.GetPriProperty(typeof(T));
            PropertyInfo[] props = ComparatorDicService<T>.ComparatorNormal()
                .Where(p => p.Name != priName && p.Name != keyCol && p.Name != skipCol).ToArray();
            PropertyInfo key = typeof(T).GetProperty(keyCol);

            string sets = string.Join(",", props.Select(p => "\"" + p.Name + "\"=@" + p.Name));
            string sql = string.Format("UPDATE \"{0}\" SET {1} WHERE \"{2}\"=@{2}", typeof(T).Name, sets, keyCol);
            List<SQLiteParameter> ps = props.Select(p => NewParameter("@" + p.Name, p, item)).ToList();
            ps.Add(new SQLiteParameter("@" + keyCol, key.GetValue(item)));
            return NewModel(sql, ps.ToArray());
        }

        /// <summary>
        /// DELETE by one column; the caller binds the parameter "@" + col.
        /// </summary>
        public static string GetDeleteSql(string col)
        {
            return string.Format("DELETE FROM \"{0}\" WHERE \"{1}\"=@{1}", typeof(T).Name, col);
        }

        /// <summary>
        /// Marks rows deleted whose token columns IsToken1..IsToken{tokenMax} are set; the mark
        /// value travels as @value.
        /// </summary>
        public static SQLite_SqlModel GetLogicDeleteSqlModel(int value, int tokenMax)
        {
            string[] names = Enumerable.Range(1, Math.Max(tokenMax, 0)).Select(i => "IsToken" + i).ToArray();
            string[] tokens = ComparatorDicService<T>.ComparatorNormal()
                .Where(p => names.Contains(p.Name)).Select(p => "\"" + p.Name + "\"=1").ToArray();
            string where = tokens.Length == 0 ? "0=1" : string.Join(" OR ", tokens);
            string sql = string.Format("UPDATE \"{0}\" SET \"IsDeleted\"=@value WHERE {1}", typeof(T).Name, where);
            return NewModel(sql, new[] { new SQLiteParameter("@value", value) });
        }

        public static string GetRowsSelectSql(string expr, string where)
        {
            string sql = string.Format("SELECT COUNT({0}) FROM \"{1}\"", expr, typeof(T).Name);
            if (string.IsNullOrEmpty(where) == false)
            {
                sql = $"{sql} WHERE {where}";
            }
            return sql;
        }

        private static SQLite_SqlModel NewModel(string sql, SQLiteParameter[] ps)
        {
            return new SQLite_SqlModel { CommandText = sql, CommandType = CommandType.Text, ParameterArray = ps };
        }

        private static SQLiteParameter NewParameter(string name, PropertyInfo p, T item)
        {
            object value = p.GetValue(item) ?? DBNull.Value;
            return new SQLiteParameter(name, value);
        }
    }
}
