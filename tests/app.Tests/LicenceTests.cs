/*
 * Drives the licence side of the main window on the shared window thread. One test points the
 * settings path at a missing file and answers the load-failure dialog. Others start a local
 * licence server or switch to offline mode through a temporary copy of the settings, then check
 * the login state, the selected tab and the status texts. Every change to the settings path or to
 * the shared licence node is undone in a finally block, because later tests start the same main
 * window from the same static state.
 */
using System.Windows.Forms;
using DataCollect.CCL;
using DataCollect.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Xunit;

namespace app.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void LoadFailed_RetryRunsTheStartAgainAndCancelCloses()
        {
            string conf = DataConf.ConfPath;
            // No file exists there, so starting the main window fails and the load-failure dialog
            // opens.
            DataConf.ConfPath = "missing/client.json";
            try
            {
                Ui.Run(() =>
                {
                    int asked = 0;
                    var answer = Ui.Answer(dialog =>
                    {
                        Assert.IsType<DlgLoadFailed>(dialog);
                        // The first answer is Retry, which runs the start again and fails again;
                        // the second is Cancel, which closes the window. With asked equal to 2,
                        // the retry must have reopened the dialog exactly once.
                        dialog.DialogResult = ++asked == 1 ? DialogResult.Retry : DialogResult.Cancel;
                    });
                    var main = new FrmMain();
                    main.Show();
                    // The dialog is answered from a timer, so the main window's disposal is
                    // awaited by pumping messages rather than by blocking.
                    Assert.True(Ui.Until(() => main.IsDisposed));
                    answer.Stop();
                    Assert.Equal(2, asked);
                });
            }
            finally
            {
                DataConf.ConfPath = conf;
            }
        }

        /// <summary>
        /// Runs the test with the client settings in which the one setting has the given value.
        /// </summary>
        static void WithSetting(string setting, string value, System.Action test)
        {
            // The temporary copy holds every current setting with only the one key changed, so the
            // rest of the start behaves as usual.
            string conf = DataConf.ConfPath, changed = System.IO.Path.GetTempFileName();
            var settings = Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(conf));
            // The value is stored as a JSON string even when it looks like a number, such as the
            // port.
            settings[setting] = value;
            System.IO.File.WriteAllText(changed, settings.ToString());
            DataConf.ConfPath = changed;
            try
            {
                test();
            }
            finally
            {
                DataConf.ConfPath = conf;
            }
        }

        [Fact]
        public void AccountCheck_RefusedByTheLicenceServer_LogsOutAndShowsTheLicencePage()
        {
            // The licence server listens on a port that was free a moment ago, and portal_port
            // sends the client there.
            int port = LocalServer.FreePort();
            using (var server = LicenseServer.Program.Start(port))
                WithSetting("portal_port", port.ToString(), () => Ui.Run(() =>
                {
                    using (var main = Ui.StartMain())
                    {
                        var tabs = Ui.Field<XtraTabControl>(main, "tabControl");
                        // The test forces the logged-in state and the second tab, so that a logout
                        // shows as both values changing back.
                        FrmMain.g_bLogin = true;
                        tabs.SelectedIndex = 1;
                        // The next tick of the account check's timer.
                        Ui.Call(main, "EnableSpecification", main, System.EventArgs.Empty);
                        // The failure message carries the flag, the tab index and the last network
                        // message, so a timeout shows how far the check got.
                        Assert.True(Ui.Until(() => !FrmMain.g_bLogin && tabs.SelectedIndex == 0), FrmMain.g_bLogin + " " + tabs.SelectedIndex + " " + DataCollect.CCL.MainCurl.GetLastMessage());
                        // After the refusal the status bar falls back to the product name with the
                        // general-edition suffix.
                        Assert.Equal(Main.ProductName + "(通用版)", Ui.Field<BottomWidget>(main, "m_ProductSpecification").AppName);
                        main.Close();
                    }
                }));
        }

        [Fact]
        public void ExpiredLicence_ShowsTimedOutInTheStatusBar()
        {
            Ui.Run(() =>
            {
                using (var main = Ui.StartMain())
                {
                    // The licence node is static and shared by every test, so the expiry is set in
                    // the past only for this call and set back to null afterwards.
                    AppCcl.m_node.ExpireTime = System.DateTime.Now.AddDays(-1);
                    try
                    {
                        // InitBottomData is called directly so that the status bar is recomputed
                        // from the changed expiry.
                        main.InitBottomData();
                        Assert.Equal("已超时", Ui.Field<BottomWidget>(main, "m_ProductSpecification").AppName);
                    }
                    finally
                    {
                        AppCcl.m_node.ExpireTime = null;
                    }
                }
            });
        }

        [Fact]
        public void LicencePage_LoginIsRefused()
        {
            // Offline, so the page's connection check leaves the status to the login.
            WithSetting("isOffLine", "1", () => Ui.Run(() =>
            {
                using (var main = Ui.StartMain())
                {
                    main.SwitchToLicensePage();
                    // The licence page is the only child control of the first tab.
                    var page = (SubFormLicense)Ui.Field<XtraTabControl>(main, "tabControl").TabPages[0].Controls[0];
                    Ui.Field<dalmetia.BstBtn>(page, "btnLogin").PerformClick();
                    var status = Ui.Field<LabelControl>(page, "lblStatus");
                    // Passing the status text as the message shows what the page ended on if the
                    // wait times out.
                    Assert.True(Ui.Until(() => status.Text.Contains("校验失败")), status.Text);
                }
            }));
        }
    }
}
