/*
 * Keeps the client's server endpoint settings on one lazily created, lock-guarded instance. Three
 * ServerConf fields hold an HTTP portal endpoint, a portal TCP endpoint and a data node endpoint.
 * The last two are exposed as PortalDataConf and BuzNodeConf, which XBaseCCL hands to the service
 * callers. Each setter replaces a whole configuration, which every later GetPortalDataConf or
 * GetDataNodeConf call then returns.
 */
using bstwcf;

namespace garbevik
{
    /// <summary>
    /// 云平台连接配置，正式环境和测试环境
    /// </summary>
    public class WCFClientSetting
    {
        protected WCFClientSetting() { }

        private static object _lock = new object();
        private static WCFClientSetting _instance = null;

        public static WCFClientSetting GetRef()
        {
            lock (_lock)
            {
                if (_instance == null)
                {
                    _instance = new WCFClientSetting();
                }
            }
            return _instance;
        }

        // --------------------------------------------------------------------------------------------------------

        private ServerConf _webServerConf = new ServerConf
        {
            ServerRemark = "Portal HTTP服务器",
            ServerIp = "portal-host.example",
            ServerPort = 9999,
            MetaPort = 4444,
            BindingType = EBindingTypeEx.eWebHttpBinding,
            MetaEnabled = false,
            DebugEnabled = false
        };

        /// <summary>
        /// Used for version negotiation and the data-server lookup through
        /// XBaseCCL.GetPortalDataConf; assigning PortalDataConf redirects both.
        /// </summary>
        private ServerConf _dataServerConf = new ServerConf
        {
            ServerRemark = "Portal TCP服务器",
            ServerIp = "192.168.6.200",
            BindingType = EBindingTypeEx.eNetTcpBinding,
            ServerPort = 7777,
            MetaPort = 4444,
            MetaEnabled = false,
            DebugEnabled = false
        };

        /// <summary>
        /// Starts with ServerIp set to empty text; assigning BuzNodeConf supplies a complete
        /// replacement.
        /// </summary>
        private ServerConf _dataNodeServerConf = new ServerConf
        {
            ServerRemark = "数据结点服务器",
            ServerIp = "",
            BindingType = EBindingTypeEx.eNetTcpBinding,
            ServerPort = 7777,
            MetaPort = 4444,
            MetaEnabled = false,
            DebugEnabled = false
        };

        // --------------------------------------------------------------------------------------------------------

        
        /// <summary>
        /// 数据云平台TCP服务配置
        /// </summary>
        public ServerConf PortalDataConf
        {
            get
            {
                return _dataServerConf;
            }

            set
            {
                _dataServerConf = value;
            }
        }

        /// <summary>
        /// 数据节点服务器配置
        /// </summary>
        public ServerConf BuzNodeConf
        {
            get
            {
                return _dataNodeServerConf;
            }

            set
            {
                _dataNodeServerConf = value;
            }
        }
        
        // --------------------------------------------------------------------------------------------------------
    }
}
