/*
 * Main window of the client, hosting the license and comment sub-pages in a tab control and a
 * bottom status widget. On load it sets the title and initialises the application state. It then
 * either shows itself and starts the account check, or exits. Ribbon clicks switch tabs or go to a
 * purchase command object. Login state lives in the static g_bLogin flag, and status text goes
 * through the static CallStatus. On closing and closed it leaves the server session, may upload a
 * run-finished log and posts developer info, each off the UI thread.
 */
using app.Expressions;
using app.Scripts;
using app.WebUI;
using bstcs;
using alvonor.DBHelpers;
using alvonor.WCF;
using dalmetia;
using bstwcf;
using CefSharp;
using DataCollect.CCL;
using DataCollect.Helper;
using System;
using System.ComponentModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace app
{
    public partial class FrmMain : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Display names for the tab pages, kept as constants so other code can refer to a page by
        /// name.
        /// </summary>
        public class XPageNameSpace
        {
            public const string Name_注册登录 = "注册登录";
            public const string Name_业务爬虫页 = "拼多多评论";
            public const string Name_运行日志 = "运行日志";

        }
        public static bool g_bForceExtSys = false;   //强制退出扩展程序
        int m_BaseSpecification;
        int m_ContainerSpecification;
        bool _MethodSpecification;
        SubFormLicense licensePage;
        SubFormPddComment commentPage;
        static FrmMain _instance;
        int _StructSpecification;
        /// <summary>
        /// Receives every purchase-related ribbon click; the form itself holds no purchase logic.
        /// </summary>
        LotterCCL purchaseCommands;
        private IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage commentTabPage;
        private DevExpress.XtraTab.XtraTabPage licenseTabPage;
        private Timer accountCheckTimer;
        /// <summary>
        /// Bottom status widget that DisableSpecification refreshes and InitBottomData fills with
        /// the app name.
        /// </summary>
        BottomWidget m_ProductSpecification;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.BarButtonItem btnComment;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageHome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupCollect;
        private DevExpress.XtraBars.BarButtonItem btnBuy;
        private DevExpress.XtraBars.BarButtonItem btnOrderSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupBuy;
        private DevExpress.XtraBars.BarButtonItem btnBuyConfig;
        private DevExpress.XtraBars.BarButtonItem btnSessionConfig;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupSession;
        private DevExpress.XtraBars.BarButtonItem btnSessionWindow;
        private DevExpress.XtraBars.BarButtonItem btnServiceQQ;
        private DevExpress.XtraBars.BarToggleSwitchItem accountInfo;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem;
        private DevExpress.XtraBars.BarEditItem searchEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repositoryItemSearchControl;
        private DevExpress.XtraBars.BarEditItem colorPickEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit;
        private DevExpress.XtraBars.BarEditItem checkedComboBoxEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit;
        private DevExpress.XtraBars.BarEditItem popupContainerEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit;
        private DevExpress.XtraBars.BarEditItem radioGroupEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem;
        private DevExpress.XtraBars.BarEditItem comboBoxEditItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarStaticItem loginStatusItem;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupHelp;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.DropDownButton dropDownButton;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupStatus;

        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Can return null, since Dispose clears _instance whenever it disposes components.
        /// </summary>
        public static FrmMain GetRef()
        {
            return _instance;
        }

        /// <summary>
        /// Event handler that refreshes client info first. When that step reports success it
        /// reloads the main data; a negative result from RefreshMData puts the form back into the
        /// logged-out state and shows the license page.
        /// </summary>
        async void EnableSpecification(object instance, EventArgs pol)
        {
            if (await DisableSpecification())
            {
                richEditControl1.Text = "true";
                int nRet = await MainCurl.RefreshMData();
                // Any value below zero counts as failure, so zero and positive results leave the
                // current page and login flag unchanged.
                if (nRet < 0)
                {
                    SetLoginedStatus(false);
                    SwitchToLicensePage();
                    return;
                }
            }
            else
            {
                richEditControl1.Text = "false";
            }
        }

        /// <summary>
        /// Relies on tab order: page 0 must be the license tab and page 1 the comment tab, so the
        /// control needs at least two pages before this runs.
        /// </summary>
        protected void _InitPage()
        {
            //注册登录
            licensePage = new SubFormLicense();
            tabControl.TabPages[0].Controls.Add(licensePage);

            //拼夕夕评论
            commentPage = new SubFormPddComment();
            tabControl.TabPages[1].Controls.Add(commentPage);
        }

        /// <summary>
        /// Refreshes and re-initialises the bottom widget, then awaits the client-info query and
        /// shows its raw JSON in the rich edit control. As shown it returns true whenever it
        /// reaches the end; an exception from the query propagates to the awaiting caller instead.
        /// </summary>
        async Task<bool> DisableSpecification()
        {
            m_ProductSpecification.RefreshMData();
            m_ProductSpecification.InitMydata();
            Net51RespHead d = await WcfCenter.GenerateAffiliateAsync.QueryClientInfoAsync();
            richEditControl1.Text = d.Json;
            // The demo alert is shown from its own thread so the modal box does not block the
            // awaiting caller; any failure starting that thread is swallowed.
            if (!string.IsNullOrEmpty(FrmMain.g_sDemoAlert))
            {
                try
                {
                    System.Threading.Thread thd = new System.Threading.Thread(
                        () => {
                            System.Windows.Forms.MessageBox.Show(FrmMain.g_sDemoAlert);
                        }
                        );
                    thd.Start();
                }
                catch
                {

                }
            }


            return true;
        }
        /// <summary>
        /// Shows the app name with its package extension and the encrypted token. If the licence
        /// time has expired, the name is overwritten with the timeout text before the status line
        /// is redrawn.
        /// </summary>
        public void InitBottomData()
        {
            string strExt = PRO_BCL_Package.GetExtension();
            m_ProductSpecification.SetAppName(PRO_BCL_App.GetAppName(), strExt);
            accountInfo.EditValue = PROBCL_KEY.cookieEncrpt(AppCcl.m_node.Token);
            if (AppCcl.TimeExpire())
            {
                m_ProductSpecification.SetAppName("已超时");
            }
            DislayBottomStatus();
        }

        /// <summary>
        /// Startup order: set the title, initialise AppCcl, then load the window. The form is shown
        /// and StartAccountCheck awaited only when ExitsAfterLoad returns false; when it returns
        /// true the program exits. If InitAppCcl fails, the load-failed dialog is shown.
        /// </summary>
        async void FrmMain_Load(object sender, EventArgs e)
        {
            // The title is set before InitAppCcl so it is already correct if the load-failed
            // dialog appears.
            SetTitle();
            if (InitAppCcl())
            {
                LoadWindow();
                if (!ExitsAfterLoad())
                {
                    ShowMainWindow();
                    await StartAccountCheck();
                }
                else
                {
                    WinExit();
                }
            }
            else
            {
                ShowLoadFailedDialog();
            }
        }

        void SetTitle()
        {
            string version = Application.ProductVersion;
            this.Text = String.Format("{0}[{1}]", Main.ProductName, version);
        }

        /// <summary>
        /// On Yes the calling thread sleeps 3000 ms before InitAppCcl is retried, so when it is the
        /// UI thread the window stops responding for that time. Any other result exits. The dialog
        /// is disposed afterwards in both cases.
        /// </summary>
        void ShowServerUpgradeDialog()
        {
            var dlg = new DlgServerUpgrade();
            var ret = dlg.ShowDialog();
            if (ret == DialogResult.Yes)
            {
                System.Threading.Thread.Sleep(3000);
                InitAppCcl();
            }
            else
            {
                WinExit();
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Cancel closes the form. Retry re-runs the whole load sequence, title included, so a
        /// second failure brings this dialog back. Any other result leaves the form as it is.
        /// </summary>
        void ShowLoadFailedDialog()
        {
            DlgLoadFailed dlg = new DlgLoadFailed();
            var ret = dlg.ShowDialog();
            dlg.Dispose();
            if (ret == DialogResult.Cancel)
            {
                Close();
            }
            else if (ret == DialogResult.Retry)
            {
                FrmMain_Load(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns at once and does not cancel the close, so LeaveSession may still be running
        /// after the form is gone.
        /// </summary>
        void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The closing-time work runs on a thread-pool thread so the form can finish closing
            // without waiting on LeaveSession.
            System.Threading.ThreadPool.QueueUserWorkItem(
            d =>
            {
                LeaveSession();
            }
            );
        }

        void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {

            PGlobal.UnloadHandleWnd();//卸载消息监听
                                      //_bLogin=true 且已经添加Rich记录，则需要增加运行结束日志
            string strTag = (string)this.Tag;
            // The run-finished log is sent only for a form tagged "RunningClient" that has logged
            // in and has a non-empty app id. The upload is started without being awaited.
            if (strTag == "RunningClient" && _bLogin && strAppId != "")
            {
                //爬虫运行结束
                WcfCenter.GenerateAffiliateAsync.UploadClientLogsAsync(SendType.RUN, strAppId, 1, "运行完成", 0, "");

                //写一条记录
                AddRichTextRecord("task_end", "========任务结束========");
            }
            //改成异步操作，否则界面会残留
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                FrmMain.PostDeveloperInfo(m_sessionModel);
            });
        }

        /// <summary>
        /// The last server message is logged only when a previous response exists.
        /// </summary>
        void ShowMainWindow()
        {
            this.Show();
            if (MainCurl.GetLastResponse() != null)
            {
                AddStatusLog($"{MainCurl.GetLastMessage()}");
            }
        }

        /// <summary>
        /// Shows the license page and clears the static login flag.
        /// </summary>
        public void NeedLoginAuthProcEx()
        {
            SwitchToLicensePage();
            SetLoginedStatus(false);
        }

        public void SwitchToLicensePage()
        {
            tabControl.SelectedTabPage = licenseTabPage;
        }

        public void SetLoginedStatus(bool logined)
        {
            FrmMain.g_bLogin = logined;
        }
        public void OpenQQ()
        {
            System.Diagnostics.Process.Start(String.Format("tencent://message/?uin={0}&fromId={1}", 123456789L, 1));
            System.Diagnostics.Process.Start(String.Format("tencent://message/?uin={0}&fromId={1}", 987654321L, 1));
        }


        protected override void WndProc(ref Message m)
        {
            // WM_QUERYENDSESSION first leaves the server session; it then goes, like every other
            // message, to the default handling, which answers whether the session may end.
            switch (m.Msg)
            {
                case Main.WM_QUERYENDSESSION:
                    LeaveSession(); //和用户态主程序断开
                    base.WndProc(ref m);
                    break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// A null or empty text is replaced by a placeholder so an empty line never reaches the
        /// status log. Any exception from CallStatus is swallowed, so callers can log from error
        /// paths without risk of a second throw.
        /// </summary>
        public void AddStatusLog(string text, string colorName = "BLACK")
        {
            try
            {
                if (String.IsNullOrEmpty(text))
                    text = $"[ExceptionEmpty]";
                FrmMain.CallStatus(text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the string-color overload, this one neither substitutes empty text nor catches
        /// exceptions.
        /// </summary>
        public void AddStatusLog(string text, System.Drawing.Color color)
        {
            FrmMain.CallStatus(text, color);
        }

        /// <summary>
        /// Shows the comment tab before starting collection, so the page is visible while it works.
        /// </summary>
        void BtnComment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            tabControl.SelectedTabPage = commentTabPage;
            commentPage.StartCollecting();
        }

        void BtnOrderSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            purchaseCommands.ShowBuyOrderSearch();
        }

        void BtnBuy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            purchaseCommands.ShowBuy();
        }

        void BtnSessionConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            purchaseCommands.ShowBuySessionConfig();
        }

        void BtnSessionWindow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            purchaseCommands.ShowSessionWindow();
        }

        void BtnBuyConfig_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            purchaseCommands.ShowBuyConfig();
        }

        /// <summary>
        /// _instance is cleared only inside the components branch, so a form disposed without
        /// components keeps its static reference.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
                components = null;
                _instance = null;
            }




            base.Dispose(disposing);
        }

        /// <summary>
        /// Appends the rich edit text to log.txt, which is resolved against the current working
        /// directory and created if missing. Each entry is a timestamp, the text and a separator
        /// line. The finally block closes the writer even when a write throws.
        /// </summary>
        void AppendTextToLogFile()
        {
            String s = richEditControl1.Text;
            String path = "log.txt";
            StreamWriter sw = File.AppendText(path);

            try
            {
                sw.WriteLine(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                sw.WriteLine(s);
                sw.WriteLine("==============================================");
            }
            finally
            {
                sw.Close();
            }

        }
    }




}
