/*
 * Handles the license form's work: copying the newest stored log row to the run log window, saving
 * the license end date, login, and a background connection check. The constructor shows the code
 * first and then starts the check. A background thread updates lblStatus once a second and, on its
 * last pass, reports the network result or tries LoginAuthReqAsync. The button path and the thread
 * share LoginAuthReqAsync and the static settings.EndVip shown in every status message.
 */
using dalmetia.Panels;
using DevExpress.XtraBars;
using System;
using System.IO;
using System.Windows.Forms;
using Cross.Data;
using garbevik;
using System.Linq;
using DataCollect.Helper;
using DevExpress.XtraEditors;
using DataCollect.CCL;
using DataCollect.Models;
using System.Data;
using System.Data.SqlClient;
using garbevik.Data;
using DataCollect.BLL;
using garbevik.Data.SQLite;
using garbevik.Models;
using DataCollect.Constant;
using System.Threading;
using System.Threading.Tasks;
using DataCollect.Conf;
using app.Expressions;

namespace app
{
    public partial class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 写日志（特殊）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowLatestLog(object sender, EventArgs e)
        {
            var mainForm = SubFormRunLog.Instance;
            // The query returns up to 1000 rows, newest first, with columns renamed to RunTime,
            // LogStack and GrpName. Only row 0, the most recent, is copied to the log window.
            DataTable logTable = _userCcl.GetMssql($@"select top(1000) [CreateTime] as [RunTime],[RunMessage] as [LogStack],'交易日志' as [GrpName] from KLogMessage order by CreateTime desc");
            // A null table makes the null-conditional comparison false, so nothing is logged when
            // there is no table or no rows.
            if (logTable?.Rows.Count > 0)
                mainForm.AddLog($"[{logTable.Rows[0]["RunTime"]}]\n{logTable.Rows[0]["LogStack"]}\n");
        }

        /// <summary>
        /// 保存参数
        /// </summary>
        private void SaveSettings()
        {
            if (_userCcl.EquealConst($"= {settings.EndVip} AND {settings.EndVip} <> ''"))
            {
                layoutItemStatus.Control.Update();
                return;
            }

            try
            {
                settings.ResetInitializer();

                // The new end date is the newest last-write time among the *.app files in
                // Products, formatted yyyy-MM-dd; of two files, the later-written one's date wins.
                // A missing folder or an empty match throws, and the catch below shows the message
                // as a hint.
                settings.EndVip = Directory.GetFiles("Products", "*.app").Select(b => File.GetLastWriteTime(b)).Max().ToString("yyyy-MM-dd");
                layoutItemStatus.Control.Update();
                PubFunc.ShowHintWin("保存成功");
            }
            catch (Exception ex)
            {
                PubFunc.ShowHintWin(ex.Message);
            }
        }

        /// <summary>
        /// 在线更新软件
        /// </summary>
        /// <returns></returns>
        private async Task<bool> UpdateSoft()
        {
            if (_userCcl.EquealConst($"= {settings.EndVip} AND {settings.EndVip} <> ''"))
            {
                layoutItemStatus.Control.Update();
                return true;
            }
            return await Task.Factory.StartNew(() => { return false; });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.pnlMain.Dispose();
                // Appending an empty string turns a null layout_conf value into an empty path
                // string rather than a null argument.
                this.layoutControl.SaveLayoutToXml(settings.PRODUCT_CONF["layout_conf"] + "");
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void ShowLicenseCode()
        {
            this.lblStatus.Text = $@"授权码：{settings.EndVip}";
            this.layoutItemStatus.Control.Focus();
        }

        /// <summary>
        /// 检测服务器连接是否正常
        /// </summary>
        private void CheckServerConnection()
        {
            // Offline mode, where isOffLine equals "1", skips the whole check. The + "" lets a
            // null value compare without throwing.
            if (DataCollect.Data.DataConf.GetClientData["isOffLine"] + "" == "1")
                return;

            // Only a script result of "1" counts as a working network. Any other value, including
            // null turned into an empty string, counts as failed.
            var retry = new DataCollect.Helper.ScriptInvoke().InvokeFunc("BSTCEF_RESOLVE", new object[] { "http://www.baidu.com/" }) + "";
            string proxyState = retry == "1" ? "网络连接正常" : "网络连接异常";
            var worker = new Thread(async () =>
            {
                // The loop makes six passes. Passes 0 to 4 each update the status and sleep one
                // second, and only pass 1 adds the testing text. Pass 5 does the real check, about
                // five seconds after the form opens. Each pass first stops the loop if the form is
                // closing.
                for (int i = 0; i <= 5; i++)
                {
                    if (this.Disposing || this.IsDisposed)
                        return;
                    switch (i)
                    {
                        case 5:
                            try
                            {
                                this.Invoke(new Action(() => { lblStatus.Text = $"授权码：{settings.EndVip} 授权码：{proxyState}"; }));
                                if (retry != "1")
                                {
                                    this.Invoke(new Action(() => { lblStatus.Text = $"授权码：{settings.EndVip} 系统在线获取认证服务器IP地址..."; }));
                                    // A null row means no authentication server address was
                                    // obtained. Otherwise the returned api_addr is shown as
                                    // unusable.
                                    DataRow authRow = _userCcl.InetApiAuthAddr(DataCollect.Data.DataConf.TPInfo("new_api_addr"), DataCollect.Data.DataConf.APIAddr);
                                    if (authRow == null)
                                    {
                                        this.Invoke(new Action(() => { lblStatus.Text = $"授权码：{settings.EndVip} 系统获取认证服务器IP地址失败，请重新配置，回车重试...联系QQ客服：{DataCollect.Data.DataConf.TPInfo("qq_service")}"; }));
                                    }
                                    else
                                    {
                                        this.Invoke(new Action(() => { lblStatus.Text = $"授权码：{settings.EndVip} 认证服务器IP地址：{authRow["api_addr"] + ""}，此服务器不可用!!! "; }));
                                    }
                                }
                                else
                                {
                                    if (await LoginAuthReqAsync())
                                    {
                                        this.Invoke(new Action(() => { lblStatus.Text = $"授权码：{settings.EndVip} 客户端连接成功 IP：{Environment.MachineName}"; }));
                                    }
                                    else
                                    {
                                        this.Invoke(new Action(() => { lblStatus.Text = $"客户端连接成功，登录" + $"授权码：{settings.EndVip} 校验失败...，回车重试..."; }));
                                    }
                                }
                            }
                            catch { }
                            break;
                        default:
                            this.Invoke(new Action(() => { lblStatus.Text = $@"授权码：{settings.EndVip} " + (i == 1 ? "正在测试与认证服务器的连接情况..." : ""); }));
                            Thread.Sleep(1000);
                            break;
                    }
                }
            });
            // As a background thread, it does not keep the process alive after the UI closes.
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>
        /// 登录验证
        /// </summary>
        /// <returns></returns>
        private async Task<bool> TryLoginAsync()
        {
            // On success the UI thread pauses two seconds and then calls Application.Exit. In both
            // cases execution goes on to the false result below.
            if (await LoginAuthReqAsync())
            {
                Thread.Sleep(2000);
                Application.Exit();
            }
            return await Task.Factory.StartNew(() => { return false; });
        }
    }
}
