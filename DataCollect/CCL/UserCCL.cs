using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Text;
using DataCollect.Data;
using Newtonsoft.Json.Linq;

namespace DataCollect.CCL
{
    /// <summary>
    /// The licence page's calls: the log database (SQL Server, connection string "mssql_conn" of the
    /// client settings) and the lookup of the authentication server's address.
    /// </summary>
    public class UserCCL
    {
        public DataTable GetMssql(string sql)
        {
            using (var connection = new SqlConnection(DataConf.TPInfo("mssql_conn")))
            using (var adapter = new SqlDataAdapter(sql, connection))
            {
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>
        /// Whether the licence constant kept in the database meets the condition.
        /// </summary>
        public bool EquealConst(string cond)
        {
            return GetMssql("select 1 from KConst where [EndVip] " + cond).Rows.Count > 0;
        }

        /// <summary>
        /// Looks the authentication server's address up at url (JSON with "api_addr"); without a url
        /// the known address is taken. Null when the lookup fails.
        /// </summary>
        public DataRow InetApiAuthAddr(string url, string apiAddr)
        {
            string addr = apiAddr;
            try
            {
                if (!string.IsNullOrEmpty(url))
                    using (var client = new WebClient { Encoding = Encoding.UTF8 })
                        addr = JObject.Parse(client.DownloadString(url))["api_addr"] + "";
            }
            catch (WebException)
            {
                return null;
            }
            var table = new DataTable();
            table.Columns.Add("api_addr");
            return table.Rows.Add(addr);
        }
    }
}
