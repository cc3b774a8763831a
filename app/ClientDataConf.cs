/*
 * Holds the license and product models as static properties, so one copy is shared across the
 * process. The type initializer calls InterruptInitializer once, before first use. The other
 * static helpers return fixed results: true, null or nothing.
 */
using Cross.Models;
using DataCollect.Models;
using app.Expressions;

namespace app
{
    public class ClientDataConf
    {
        private static ClientDataConf _instance;

        public static LicenseModel LicenseObj { get; set; }

        public static ProductModel ProductObj { get; set; }

        /// <summary>
        /// Type initializer: runs InterruptInitializer, once per process.
        /// </summary>
        static ClientDataConf()
        {
            InterruptInitializer();
        }

        internal static void SearchInitializer()
        {
        }
        internal static void LogoutInitializer()
        {
        }
        internal static bool ConnectInitializer()
        {
            return true;
        }
        internal static ClientDataConf SelectInitializer()
        {
            return null;
        }
        internal static void InterruptInitializer()
        {
        }
    }
}
