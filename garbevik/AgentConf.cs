/*
 * Loads the agent configuration file named by LibConst.AGENT_SO_FILE, found relative to the
 * current directory, into a JSON object held by one lazily created instance. ParseConf returns
 * null when the file is missing. Content that starts with VERSION20 goes through Drop,
 * Base64Ex.Decode and JsonConfer.ReadStr into DataJsn. Any other content leaves DataJsn as it was,
 * which is an empty JObject at first.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using bstcs.Util;

namespace garbevik
{
    public class AgentConf
    {
        public JObject DataJsn { get; set; } = new JObject();

        protected AgentConf() { }

        private static AgentConf _instance = null;
        private static object _lock = new object();

        public static AgentConf GetRef()
        {
            lock (_lock)
            {
                if (_instance == null)
                {
                    _instance = new AgentConf();
                }
            }
            return _instance;
        }

        public JObject ParseConf()
        {
            string strAgentFile = LibConst.AGENT_SO_FILE;
            if(File.Exists(strAgentFile).IsFalse())
            {
                return null;
            }
            string strContent = FileSystemEx.ReadFile(strAgentFile);
            if (strContent.StartsWith("VERSION20").IsTrue())
            {
                string strDatContent = strContent.Drop("VERSION20");
                _parse_conf_v2(strDatContent);
            }
            return DataJsn;
        }

        private void _parse_conf_v2(string strContent)
        {
            string strContentPlain = Base64Ex.Decode(strContent, true);
            // If the parsed value is not a JObject, the as cast stores null in DataJsn, and
            // ParseConf then returns that null.
            DataJsn = JsonConfer.ReadStr(strContentPlain) as JObject;
        }

    }
}
