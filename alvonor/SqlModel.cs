using System.Collections.Generic;
using System.Data.SqlClient;

namespace alvonor
{
    /// <summary>
    /// One SQL Server statement built by CreateSql: its text and its parameters.
    /// </summary>
    public class SqlModel
    {
        public SqlModel(string sql, List<SqlParameter> ps)
        {
            CommandText = sql;
            Parameters = ps ?? new List<SqlParameter>();
        }

        public string CommandText { get; }

        public List<SqlParameter> Parameters { get; }
    }
}
