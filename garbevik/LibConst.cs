/*
 * Defines the version negotiation result codes and shared string constants for file names, a
 * settings key and boolean text.
 */
namespace garbevik
{
    public enum EVerNegoResult
    {
        e_Sucess = 0,  // 该版本，无需更新
        e_HasNewVersion = 1, // 有新版本，但是为不强制更新

        /// <summary>
        /// VerNegoCCL logs only e_HasNewVersion; these failure codes reach its caller unchanged.
        /// </summary>
        e_NetworkFailed = 199,
        e_UnkownFailed = 255
    }

    public class LibConst
    {
        public const string UPDATE_APP_PATH = ".\\update\\Update.exe";
    

        //文件名不要改动
        public const string AGENT_SO_FILE = "agent.so";
        public const string FILE_LOCK_EXT = "lock.ext";
        public const string FILE_REMEM_JSN = "./conf/remem.a";


        /// <summary>
        /// 登录Tab导航索引
        /// </summary>
        public const string BindTabIndex = "BindTabIndex";


        //通用
        public const string TRUE = "TRUE";
        public const string FALSE = "FALSE";
    }
}
