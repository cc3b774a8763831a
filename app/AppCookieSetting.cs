using DataCollect.CCL;
using DataCollect.Models;
using DataCollect.Conf;
using System.Windows.Forms;
using DataCollect.Helper;
using Newtonsoft.Json.Linq;
using DataCollect.Service;

namespace app
{
	/// <summary>
	/// Lazily created singleton; GetRef takes no lock, so concurrent first calls can build two
	/// instances.
	/// </summary>
	public class AppCookieSetting
	{
		private static AppCookieSetting m_Instance = null;
		private JObject system = null;
		private string invocation;

		// keys 为 系统定义
		protected AppCookieSetting()
		{
            // InitSystemKeys must run first because it creates system, which SaveCookies and
            // GetPageKey read.
            if (InitSystemKeys() )
            {
                FileUtils.ReadAndPrintEncrytJSNText(Application.StartupPath + "/" + EVConst.FILE_REMEM_JSN, EVConst.PASS_PHRASE0);
            }
		}
		public static AppCookieSetting GetRef()
		{
			if (m_Instance == null) {
				m_Instance = new AppCookieSetting ();
			}		

			return m_Instance;
		}

		private bool InitSystemKeys()
		{
			bool bRet = false;
			string cont ="{}";
            system = new JObject();

			// The login user key is added, with an empty object as its value, only when login_info
			// holds it.
			if (CookieSessionEntity.GetInstance().login_info.ContainsKey(CookieSessionEntity.LoginUserKey))
			{
                string userKey = CookieSessionEntity.LoginUserKey;
                system.Add(userKey, JObject.Parse(cont));
			}
			bRet = true;
			return bRet;
		}

        public bool SaveCookies()
        {
            bool bRet = false;
            JObject jsnRoot = new JObject();
            // The whole map is stored under key "u" and encrypted before it is written to the
            // cookie file.
            jsnRoot["u"] = system;

            string strCont = AESEncrypt.EncryptJSON(jsnRoot);
            CookieSessionEntity.GetInstance().CreateFile(EVConst.CookieFilePath, strCont);

            return bRet;
        }
        /// <summary>
        /// JObject jsn = {Name:,Password=}
        /// </summary>
        public JObject GetPageKey(string key)
        {
            JObject jsnRet = JObject.Parse("{}");
            // A missing key yields an empty object, never null.
            if (system.ContainsKey(key) )
            {
                jsnRet = system[key].ToObject<JObject>();
            }

            return jsnRet;
        }

	}
}
