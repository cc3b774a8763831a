/*
 * Keeps process-wide application settings on one lazily created instance returned by GetRef, which
 * other classes read directly. DeployMode decides whether DomainAskCCL and OpcodeAskCCL contact
 * the network at all. SoftId and VERSION_STR feed version negotiation, and the remaining
 * properties carry product level, service contact text, branding names and a logger. Nothing here
 * loads values; each property holds whatever was last assigned.
 */
using bstcs.Util;
using bstwcf;

namespace garbevik
{
    public enum EDeployMode
    {
        eWcfDeployMode = 1,
        eLocalDirectMode = 2
    }
    
    public class AppSetting
    {

        public short DefaultPortalPort { get; set; } = 7982;

        // main - 线上生产,   dev-开发环境（测试用）, beta - 内测环境（内部测试）， gray - 灰度发布（灰度测试）
        public string BRANCH_NAME { get; set; } = "main";
        
        public BigParam BigParam { get; set; } = new BigParam();

        protected AppSetting() { }

        private static AppSetting _instance = null;
        private static object _lock = new object();

        /// <summary>
        /// The lock ensures that concurrent first calls create only one instance; later calls just
        /// return it.
        /// </summary>
        public static AppSetting GetRef()
        {
            lock (_lock)
            {
                if (_instance == null)
                {
                    _instance = new AppSetting();
                }
            }
            return _instance;
        }

        /// <summary>
        /// EDeployMode has no member for 0, so until this is assigned it holds a value equal to
        /// neither member, and the WCF-only branches are skipped.
        /// </summary>
        public EDeployMode DeployMode { get; set; }

        public string DefaultPortalIp { get; set; }

        public string TokenStr { get; set; }

        /// <summary>
        /// 产品唯一标识
        /// </summary> 
        public int SoftId { get; set; }

        /// <summary>
        /// 软件版本
        /// </summary>
        public int MAIN_VERSION { get; set; }
        
        public int SUB_VERSION { get; set; }
        
        public string DATE_VERSION { get; set; }

        /// <summary>
        /// Rebuilt on every read from the three parts. For example, MAIN_VERSION 2, SUB_VERSION 5
        /// and DATE_VERSION "D" give "V2.5.D", the form that SoftVersion.ParseVersion accepts.
        /// </summary>
        public string VERSION_STR
        {
            get
            {
                return new SoftVersion(MAIN_VERSION, SUB_VERSION, DATE_VERSION).ToVersionStr();
            }
        }

        public string APPLICATION_FILE_NAME { get; set; }

        /// <summary>
        /// 软件类型 普及版、标准版等
        /// </summary>
        public EProductLevelType ProductLevelType { get; set; }
        
        public string SERVICE_COMPANY { get; set; }
                
        /// <summary>
        /// 公司地址
        /// </summary>
        public string SERVICE_ADDR { get; set; }
        
        /// <summary>
        /// 服务电话
        /// </summary>
        public string SERVICE_TEL { get; set; }

        /// <summary>
        /// 公司Web网站
        /// </summary>
        public string SERVICE_OFFICE_URL { get; set; }

        /// <summary>
        /// 客服QQ号码
        /// </summary>
        public string SERVICE_QQ { get; set; }

        /// <summary>
        /// 客服微信号码
        /// </summary>
        public string SERVICE_WECHAT { get; set; }

        /// <summary>
        /// 帮助URL
        /// </summary>
        public string SERVICE_HELP_URL { get; set; }

        /// <summary>
        /// 购买URL
        /// </summary>
        public string SERVICE_BUY_URL { get; set; }

        #region 各版本发布定制标识

        /// <summary>
        /// 精简版本，无安装程序，直接本地运行
        /// </summary>
        public bool IsAgentVersion { get; set; }

        public string APP_SOFT_TITLE { get; set; }

        /// <summary>
        /// 定制桌面应用图标文件名
        /// </summary>
        public string APP_DESKICON_NAME { get; set; }

        /// <summary>
        /// 定制皮肤文件名
        /// </summary>
        public string APP_SKIN_NAME { get; set; }

        /// <summary>
        /// 日志输出器
        /// </summary>
        public log4net.ILog Logger { get; set; }
        
        #endregion

    }
}
