using System;
using System.Threading.Tasks;
using alvonor.WCF;
using Newtonsoft.Json.Linq;

namespace DataCollect.CCL
{
    /// <summary>
    /// The client's session at the licence server.
    /// </summary>
    public class MainCurl
    {
        private static Net51RespHead m_last;

        /// <summary>
        /// Asks the server to renew the session of AppCcl's node. The server's code comes back: below 0
        /// the session is refused. An accepted answer may carry the licence end time ("expire").
        /// </summary>
        public static async Task<int> RefreshMData()
        {
            m_last = await WcfCenter.GenerateAffiliateAsync.PostAsync("RefreshMData", new JObject { ["token"] = AppCcl.m_node.Token });
            if (m_last.Code >= 0 && DateTime.TryParse(JObject.Parse(m_last.Json)["expire"] + "", out DateTime expire))
                AppCcl.m_node.ExpireTime = expire;
            return m_last.Code;
        }

        /// <summary>
        /// The server's last answer, or null before it has answered.
        /// </summary>
        public static object GetLastResponse()
        {
            return m_last;
        }

        /// <summary>
        /// The server's last message.
        /// </summary>
        public static string GetLastMessage()
        {
            return m_last?.Msg;
        }
    }
}
