/*
 * Keeps application-wide settings in static members, so every form reads and writes one shared
 * copy. EndVip holds the license end date that the license form shows and recomputes. PRODUCT_CONF
 * supplies the layout file path saved when that form is disposed.
 */
using garbevik.Data;
using garbevik.Data.SQLite;
using DataCollect.Conf;
using DataCollect.Helper;
using System.Collections.Generic;

namespace app
{
    public class settings
    {
        public static bool bAutoLic { get; set; } = true;
        public static bool SHOW_PAY { get; set; } = true;
        public static string SOFT_PRICE { get; set; }
        public static string License { get; set; }
        public static bool LoginStatus { get; set; } = true;
        public static string EndVip { get; set; }

        public static Dictionary<string, object> PRODUCT_CONF;
        public static string SQLITE_DB_NAME { get; set; }
        public static string SQLITE_DB_PWD { get; set; }

        internal static settings Instance;

        /// <summary>
        /// SaveSettings calls this just before recomputing EndVip; its body is empty, so the call
        /// changes no setting.
        /// </summary>
        internal static void ResetInitializer()
        {
        }

        internal static bool ListInitializer()
        {
            return true;
        }

        internal static settings PatchInitializer()
        {
            return null;
        }

        internal static void CreateInitializer()
        {
        }

        internal static object InstantiateInitializer(int index)
        {
            return null;
        }
    }
}
