/*
 * Holds string constants for file names, paths and keys used elsewhere in the app. Because they
 * are const, each value is compiled into its callers, so changing one needs those callers rebuilt.
 */
namespace app
{
	public class AppConst
	{
		public const string UPDATE_APP_PATH = "Update.exe";
		public const string AGENT_SO_FILE = "agent.so";
		public const string FILE_LOCK_EXT = "lock.ext";
		/// <summary>
		/// A relative path, so it resolves against the process working directory.
		/// </summary>
		public const string FILE_REMEM_JSN = "./confb/remem.a";
        public const string BindTabIndex = "BindTabIndex";           //绑定窗口索引，其他tab不记录
        public const string CheckColName = "col_chk";
        
        
        /// <summary>
        /// Booleans are kept as uppercase text values.
        /// </summary>
        public const string TRUE = "TRUE";
        public const string FALSE = "FALSE";
        public const string sub_path = "sub_path";
        public const string save_name = "save_name";
        public const string img_url = "img_url";
        public const string img_name = "img_name";
        public const string referer = "referer";
        public const string main_name = "main_name";
        public const string vedio = "video";
        public const string sku_name = "sku_name";


        public const string LAST_COLLECTED_FNAME = "last.prods";   //上次采集做记录的文件名
        public const string LiteDBName = "default.ldb";
	}
    
}
