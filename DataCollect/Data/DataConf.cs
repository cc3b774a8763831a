using System;
using System.IO;
using Newtonsoft.Json.Linq;

namespace DataCollect.Data
{
    /// <summary>
    /// The client's own settings, read from conf/client.json beside the program.
    /// </summary>
    public static class DataConf
    {
        public static string ConfPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf", "client.json");

        /// <summary>
        /// Every key of the settings file; empty until Load has run.
        /// </summary>
        public static JObject GetClientData { get; private set; } = new JObject();

        /// <summary>
        /// The authentication server's address.
        /// </summary>
        public static string APIAddr => TPInfo("api_addr");

        /// <summary>
        /// One setting as text; a missing key gives "".
        /// </summary>
        public static string TPInfo(string key) => GetClientData[key] + "";

        /// <summary>
        /// Reads the settings file; throws when it is missing or is not JSON.
        /// </summary>
        public static void Load()
        {
            GetClientData = JObject.Parse(File.ReadAllText(ConfPath));
        }
    }
}
