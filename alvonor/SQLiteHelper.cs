using System.Data;
using System.Data.SQLite;

namespace alvonor
{
    /// <summary>
    /// Runs statements on the program's SQLite database.
    /// </summary>
    public static class SQLiteHelper
    {
        /// <summary>
        /// Connection string of the database the helpers use.
        /// </summary>
        public static string ConnectionString { get; set; } = "Data Source=default.db";

        /// <summary>
        /// Runs a query and returns all its rows.
        /// </summary>
        public static DataTable ExecuteDatatable(CommandType commandType, string commandText)
        {
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(commandText, conn))
            {
                cmd.CommandType = commandType;
                conn.Open();
                DataTable dt = new DataTable();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                return dt;
            }
        }
    }
}
