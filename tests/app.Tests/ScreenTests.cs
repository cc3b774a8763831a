/*
 * Tests two screens on the shared window thread. The comment-filter panel saves its settings to
 * the config file, and a second panel loads them back; the loaded settings then decide whether a
 * comment is dropped. The link digger is pointed at a local HttpListener that serves one HTML
 * page, and the test waits until the page text reaches the browser.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using CefSharp.WinForms;
using DevExpress.XtraEditors;
using Xunit;

namespace app.Tests
{
    public class ScreenTests
    {
        [Fact]
        public void CommentFilterSetting_SavedSettingsLoadBackAndDropTooShortComments()
        {
            // Deleting the config file makes the first panel start from its defaults, so the
            // second panel can only load what the first one saved.
            File.Delete(ConfigHelper.ConfPath);
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var panel = new CommentFilterSetting();
                    form.Controls.Add(panel);
                    form.Show();
                    Ui.Field<CheckEdit>(panel, "checkEdit1").Checked = true;
                    Ui.Field<SpinEdit>(panel, "spinEdit1").Value = 5;
                    Ui.Field<CheckEdit>(panel, "checkEdit2").Checked = true;
                    Ui.Field<MemoEdit>(panel, "memoEdit1").Text = "假货";
                    // The save button writes the settings to the config file, and the panel is
                    // disposed with its host form.
                    Ui.Field<SimpleButton>(panel, "simpleButton1").PerformClick();
                }
                using (var form = new Form())
                {
                    var panel = new CommentFilterSetting();
                    form.Controls.Add(panel);
                    form.Show();
                    Assert.Equal(5m, Ui.Field<SpinEdit>(panel, "spinEdit1").Value);
                    var conf = panel.GetSettingJson();
                    string reason = null;
                    // The comment 好评 has 2 characters, fewer than the saved minimum of 5, so it is
                    // dropped.
                    Assert.True(CommentFilterSetting.IsFilterDrop("好评", conf, ref reason));
                    // This comment has 9 characters and contains no excluded word, so it is kept.
                    Assert.False(CommentFilterSetting.IsFilterDrop("质量很好，物流也快", conf, ref reason));
                    Assert.True(CommentFilterSetting.IsFilterDrop("看着像假货，不推荐", conf, ref reason));
                    // reason names the rule that dropped the comment, here the excluded word.
                    Assert.Equal("含排除词：假货", reason);
                }
            });
        }

        [Fact]
        public void LinkDigger_ShowsThePageAtTheAddressGiven()
        {
            // The free port is found as in LocalServer.FreePort: a system-assigned port is bound,
            // read and released.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string url = $"http://127.0.0.1:{((IPEndPoint)free.LocalEndpoint).Port}/";
            free.Stop();
            var http = new HttpListener { Prefixes = { url } };
            http.Start();
            // Only one accept is armed, so the listener answers the first request and no other.
            http.BeginGetContext(r =>
            {
                var context = http.EndGetContext(r);
                byte[] body = Encoding.UTF8.GetBytes("<html><body><h1>评论页</h1></body></html>");
                context.Response.ContentType = "text/html; charset=utf-8";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }, null);
            try
            {
                Ui.Run(() =>
                {
                    using (var digger = new LinkDigger())
                    {
                        digger.Show();
                        digger.SetupCef(url);
                        // The browser's first child control is polled for the page text until the
                        // heading appears.
                        var page = Ui.Field<ChromiumWebBrowser>(digger, "m_Browser").Controls[0];
                        Assert.True(Ui.Until(() => page.Text.Contains("<h1>评论页</h1>")));
                    }
                });
            }
            finally
            {
                // The listener is closed in the finally block even when the UI work fails.
                http.Close();
            }
        }
    }
}
