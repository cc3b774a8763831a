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
        /// These are the page names shown on the tabs.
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
        SubFormLicense consumerSpecification;
        SubFormPddComment _ClientSpecification;
        static FrmMain m_DefinitionSpecification;
        int _StructSpecification;
        LotterCCL _StatusSpecification;
        private IContainer m_ServerSpecification;
        private DevExpress.XtraTab.XtraTabControl _MessageSpecification;
        private DevExpress.XtraTab.XtraTabPage expressionSpecification;
        private DevExpress.XtraTab.XtraTabPage m_WriterSpecification;
        private Timer _RepositorySpecification;
        BottomWidget m_ProductSpecification;
        private DevExpress.XtraBars.Ribbon.RibbonControl _GlobalSpecification;
        private DevExpress.XtraBars.BarButtonItem _ThreadSpecification;
        private DevExpress.XtraBars.Ribbon.RibbonPage _ClassSpecification;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup wrapperSpecification;
        private DevExpress.XtraBars.BarButtonItem _TestsSpecification;
        private DevExpress.XtraBars.BarButtonItem getterSpecification;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rulesSpecification;
        private DevExpress.XtraBars.BarButtonItem _ProcSpecification;
        private DevExpress.XtraBars.BarButtonItem _TemplateInfo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup specificationInfo;
        private DevExpress.XtraBars.BarButtonItem infoInfo;
        private DevExpress.XtraBars.BarButtonItem _ModelInfo;
        private DevExpress.XtraBars.BarToggleSwitchItem accountInfo;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem _RefInfo;
        private DevExpress.XtraBars.BarEditItem _InterceptorInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl m_ExceptionInfo;
        private DevExpress.XtraBars.BarEditItem _PublisherInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit m_PropertyInfo;
        private DevExpress.XtraBars.BarEditItem m_ReaderInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit callbackInfo;
        private DevExpress.XtraBars.BarEditItem parserInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit configurationInfo;
        private DevExpress.XtraBars.BarEditItem processInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup orderInfo;
        private DevExpress.XtraBars.RibbonGalleryBarItem requestInfo;
        private DevExpress.XtraBars.BarEditItem m_MerchantInfo;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox proccesorInfo;
        private DevExpress.XtraBars.BarButtonItem m_TaskInfo;
        private DevExpress.XtraBars.BarButtonItem adapterInfo;
        private DevExpress.XtraBars.BarButtonItem valInfo;
        private DevExpress.XtraBars.BarStaticItem _WatcherInfo;
        private DevExpress.XtraBars.BarButtonItem indexerInfo;
        private DevExpress.XtraBars.BarButtonItem m_ContextInfo;
        private DevExpress.XtraBars.BarButtonItem _ProxyInfo;
        private DevExpress.XtraBars.BarButtonItem iteratorInfo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _ObjectInfo;
        private DevExpress.XtraBars.BarStaticItem m_EventInfo;
        private DevExpress.XtraBars.BarStaticItem _TestInfo;
        private DevExpress.XtraBars.PopupMenu m_ProducerInfo;
        private DevExpress.XtraEditors.DropDownButton _WorkerInfo;
        private DevExpress.XtraBars.BarButtonItem _TokenizerInfo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup _BridgeInfo;

        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the shared static instance; the disposing branch of Dispose sets it to null, so
        /// callers must handle a null result.
        /// </summary>
        public static FrmMain GetRef()
        {
            return m_DefinitionSpecification;
        }

        /// <summary>
        /// After the client info is refreshed, a negative result from RefreshMData logs the user
        /// out and brings the licence page to the front.
        /// </summary>
        async void EnableSpecification(object instance, EventArgs pol)
        {
            if (await DisableSpecification())
            {
                richEditControl1.Text = "true";
                int nRet = await MainCurl.RefreshMData();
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
        /// Tab order is fixed: page 0 holds the licence view and page 1 holds the review collector.
        /// Changing the designer tab order moves these views.
        /// </summary>
        protected void _InitPage()
        {
            //注册登录
            consumerSpecification = new SubFormLicense();
            _MessageSpecification.TabPages[0].Controls.Add(consumerSpecification);

            //拼夕夕评论
            _ClientSpecification = new SubFormPddComment();
            _MessageSpecification.TabPages[1].Controls.Add(_ClientSpecification);
        }

        /// <summary>
        /// This always returns true, so in EnableSpecification the "false" branch is never reached
        /// from this method.
        /// </summary>
        async Task<bool> DisableSpecification()
        {
            m_ProductSpecification.RefreshMData();
            m_ProductSpecification.InitMydata();
            Net51RespHead d = await WcfCenter.Instance.QueryClientInfoAsync();
            richEditControl1.Text = d.Json;
            // The alert box is shown on its own thread, so it does not block the awaiting UI code;
            // MessageBox.Show blocks only that thread until it is dismissed.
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
        public void InitBottomData()
        {
            string strExt = PRO_BCL_Package.GetExtension();
            m_ProductSpecification.SetAppName(PRO_BCL_App.GetAppName(), strExt);
            accountInfo.EditValue = PROBCL_KEY.cookieEncrpt(AppCcl.m_node.Token);
            // Once AppCcl reports that the time has expired, the status bar shows "已超时" in place
            // of the application name.
            if (AppCcl.TimeExpire())
            {
                m_ProductSpecification.SetAppName("已超时");
            }
            DislayBottomStatus();
        }

        /// <summary>
        /// Startup order: set the title, initialise AppCcl, then load the window. The form is shown
        /// and CalculateSpecification awaited only when LoaderEntry returns false; when it returns
        /// true the program exits. If InitAppCcl fails, the load-failed dialog is shown.
        /// </summary>
        async void PublishSpecification(object asset, EventArgs visitor)
        {
            SetSpecification();
            if (InitAppCcl())
            {
                LoadWindow();
                if (!LoaderEntry())
                {
                    ManageSpecification();
                    await CalculateSpecification();
                }
                else
                {
                    WinExit();
                }
            }
            else
            {
                InitSpecification();
            }
        }

        void SetSpecification()
        {
            string version = Application.ProductVersion;
            this.Text = String.Format("{0}[{1}]", Main.ProductName, version);
        }

        void FlushSpecification()
        {
            var dlg = new DlgServerUpgrade();
            // On Yes, the form waits 3 seconds on the calling thread before initialising AppCcl
            // again, and the UI does not respond during that wait. Any other result exits.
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

        void InitSpecification()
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
                // Retry runs the whole startup sequence again, including the title and AppCcl
                // initialisation, so repeated retries repeat all of those steps.
                PublishSpecification(this, EventArgs.Empty);
            }
        }

        void RemoveSpecification(object init, FormClosingEventArgs reg)
        {
            // The closing-time work runs on a thread-pool thread so the form can finish closing
            // without waiting on ClientEntry.
            System.Threading.ThreadPool.QueueUserWorkItem(
            d =>
            {
                ClientEntry();
            }
            );
        }

        void CalcSpecification(object init, FormClosedEventArgs connection)
        {

            PGlobal.UnloadHandleWnd();//卸载消息监听
                                      //_bLogin=true 且已经添加Rich记录，则需要增加运行结束日志
            string strTag = (string)this.Tag;
            // The end-of-run upload and the task_end record happen only when the form is tagged
            // "RunningClient", _bLogin is true and strAppId is not empty.
            if (strTag == "RunningClient" && _bLogin && strAppId != "")
            {
                //爬虫运行结束
                WcfCenter.Instance.UploadClientLogsAsync(SendType.RUN, strAppId, 1, "运行完成", 0, "");

                //写一条记录
                AddRichTextRecord("task_end", "========任务结束========");
            }
            //改成异步操作，否则界面会残留
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                FrmMain.PostDeveloperInfo(m_sessionModel);
            });
        }

        void ManageSpecification()
        {
            this.Show();
            if (MainCurl.GetLastResponse() != null)
            {
                AddStatusLog($"{MainCurl.GetLastMessage()}");
            }
        }

        /// <summary>
        /// The page is switched before the login flag is cleared.
        /// </summary>
        public void NeedLoginAuthProcEx()
        {
            SwitchToLicensePage();
            SetLoginedStatus(false);
        }

        public void SwitchToLicensePage()
        {
            _MessageSpecification.SelectedTabPage = m_WriterSpecification;
        }

        public void SetLoginedStatus(bool containstask)
        {
            FrmMain.g_bLogin = containstask;
        }
        public void OpenQQ()
        {
            System.Diagnostics.Process.Start(String.Format("tencent://message/?uin={0}&fromId={1}", 123456789L, 1));
            System.Diagnostics.Process.Start(String.Format("tencent://message/?uin={0}&fromId={1}", 987654321L, 1));
        }


        protected override void WndProc(ref Message first)
        {
            int m = first.Msg;

            // WM_QUERYENDSESSION first leaves the server session; it then goes, like every other
            // message, to the default handling, which answers whether the session may end.
            switch (m)
            {
                case Main.WM_QUERYENDSESSION:
                    ClientEntry(); //和用户态主程序断开
                    base.WndProc(ref first);
                    break;
                default:
                    base.WndProc(ref first);
                    break;
            }
        }

        /// <summary>
        /// An empty or null message is logged as "[ExceptionEmpty]". Any exception from CallStatus
        /// is swallowed, so logging can never break the caller.
        /// </summary>
        public void AddStatusLog(string asset, string caller = "BLACK")
        {
            try
            {
                if (String.IsNullOrEmpty(asset))
                    asset = $"[ExceptionEmpty]";
                FrmMain.CallStatus(asset);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the overload above, this one neither substitutes empty text nor catches
        /// exceptions.
        /// </summary>
        public void AddStatusLog(string last, System.Drawing.Color cust)
        {
            FrmMain.CallStatus(last, cust);
        }

        void RegisterSpecification(object reference, DevExpress.XtraBars.ItemClickEventArgs col)
        {
            _MessageSpecification.SelectedTabPage = expressionSpecification;
            _ClientSpecification.TransferTickets();
        }

        void FindSpecification(object task, DevExpress.XtraBars.ItemClickEventArgs attr)
        {
            _StatusSpecification.ShowBuyOrderSearch();
        }

        void RateSpecification(object i, DevExpress.XtraBars.ItemClickEventArgs connection)
        {
            _StatusSpecification.ShowBuy();
        }

        void InstantiateSpecification(object init, DevExpress.XtraBars.ItemClickEventArgs caller)
        {
            _StatusSpecification.ShowBuySessionConfig();
        }

        void InvokeSpecification(object item, DevExpress.XtraBars.ItemClickEventArgs result)
        {
            _StatusSpecification.ShowSessionWindow();
        }

        void ReadSpecification(object res, DevExpress.XtraBars.ItemClickEventArgs vis)
        {
            _StatusSpecification.ShowBuyConfig();
        }

        /// <summary>
        /// Components and the static instance are released only when disposing is true and the
        /// container exists; the instance reference is cleared at the same time.
        /// </summary>
        protected override void Dispose(bool evaluatevalue)
        {

            if (evaluatevalue && (m_ServerSpecification != null))
            {
                m_ServerSpecification.Dispose();
                m_ServerSpecification = null;
                m_DefinitionSpecification = null;
            }




            base.Dispose(evaluatevalue);
        }

        /// <summary>
        /// The text is appended to "log.txt" in the current working directory, not the application
        /// folder, with a timestamp and a separator line. The writer is closed even if a write
        /// throws.
        /// </summary>
        void PostSpecification()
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
