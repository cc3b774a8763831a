using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using alvonor.WCF;
using DataCollect.CCL;
using Newtonsoft.Json;

namespace app
{
    /// <summary>
    /// The main window's start, status and shutdown steps.
    /// </summary>
    public partial class FrmMain
    {
        public static bool g_bLogin = false;
        public static string g_sDemoAlert = "";
        bool _bLogin => g_bLogin;
        string strAppId = "";
        object m_sessionModel;

        /// <summary>
        /// Reads the client settings, which are also the product settings the pages read.
        /// </summary>
        bool InitAppCcl()
        {
            WelcomeHelper.SendVersionMsg();
            LogHelper.AddLog("正在读取配置...");
            try
            {
                AppCcl.Init();
                settings.PRODUCT_CONF = DataCollect.Data.DataConf.GetClientData.ToObject<System.Collections.Generic.Dictionary<string, object>>();
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.AddRedLog(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds the pages on their tabs, the purchase commands and the status bar.
        /// </summary>
        void LoadWindow()
        {
            LogHelper.AddLog("正在加载界面...");
            _InitPage();
            SubFormRunLog.Instance = new SubFormRunLog();
            tabControl.TabPages[2].Controls.Add(SubFormRunLog.Instance);
            // The start shows the review page, whose Shown closes the splash.
            tabControl.SelectedTabPage = commentTabPage;
            foreach (TabPage page in tabControl.TabPages)
                page.Controls[0].Show();
            purchaseCommands = new LotterCCL(this);
            InitBottomData();
        }

        /// <summary>
        /// True when the program is to leave right after loading.
        /// </summary>
        bool ExitsAfterLoad()
        {
            return g_bForceExtSys;
        }

        /// <summary>
        /// Starts the account check: once now, then on every tick of the timer.
        /// </summary>
        Task StartAccountCheck()
        {
            AddStatusLog("程序启动完成");
            accountCheckTimer.Start();
            EnableSpecification(this, EventArgs.Empty);
            return Task.CompletedTask;
        }

        void WinExit()
        {
            Application.Exit();
        }

        /// <summary>
        /// Leaves the server session: the node's token is dropped and the user is logged out.
        /// </summary>
        void LeaveSession()
        {
            AppCcl.m_node.Token = "";
            g_bLogin = false;
        }

        void DislayBottomStatus()
        {
            loginStatusItem.Caption = g_bLogin ? "已登录" : "未登录";
        }

        /// <summary>
        /// Keeps a run record in the stored log and shows it on the run-log page.
        /// </summary>
        void AddRichTextRecord(string tag, string text)
        {
            SubFormRunLog._RunLogger.Rows.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), tag, text);
            CallStatus(text);
        }

        /// <summary>
        /// Shows a status line on the run-log page.
        /// </summary>
        public static void CallStatus(string text)
        {
            CallStatus(text, Color.Black);
        }

        public static void CallStatus(string text, Color color)
        {
            SubFormRunLog.Instance.AddLog(text, color);
        }

        /// <summary>
        /// Sends the session's details to the portal as a run log.
        /// </summary>
        static void PostDeveloperInfo(object session)
        {
            WcfCenter.GenerateAffiliateAsync.UploadClientLogsAsync(SendType.RUN, "", 0, JsonConvert.SerializeObject(session), 0, "").Wait();
        }
    }
}
