/*
 * Holds session state for the running program on one lazily created, lock-guarded instance:
 * product id, login flag, license text and logger.
 */
namespace garbevik
{
    public class AppSole
    {
        protected AppSole() { }

        private static AppSole _instance = null;
        private static object _lock = new object();

        public static AppSole GetRef()
        {
            lock (_lock)
            {
                if (_instance == null)
                {
                    _instance = new AppSole();
                }
            }
            return _instance;
        }

        /// <summary>
        /// Separate from AppSetting.SoftId; each singleton keeps its own value.
        /// </summary>
        public int SoftId { get; set; }

        /// <summary>
        /// 已经登录系统
        /// </summary>
        public bool IsLogined { get; set; }

        public string License { get; set; }

        public log4net.ILog Logger { get; set; }
    }
}
