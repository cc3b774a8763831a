/*
 * Tests each dalmetia dialog through the call a caller would make. WhileOpen starts a 50 ms
 * WinForms timer and then makes the blocking call. The modal dialog's message loop keeps the timer
 * ticking, so a tick can find the open dialog and play the user's part, after which the call
 * returns its result for the assertions. Dialogs that close themselves are instead timed with a
 * Stopwatch, and the wait dialogs are polled until they are disposed.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using dalmetia;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraWaitForm;
using Newtonsoft.Json.Linq;
using Xunit;

namespace app.Tests
{
    /// <summary>
    /// Each dialog of the dalmetia library through its public call: the test acts on the open
    /// dialog from a timer, as a user would, and checks what the call returns.
    /// </summary>
    public class DalmetiaDialogTests
    {
        /// <summary>Runs <paramref name="call"/> on a UI thread; once a visible form of type <typeparamref name="TForm"/> is open, hands it to <paramref name="act"/>.</summary>
        static T WhileOpen<TForm, T>(Func<T> call, Action<TForm> act) where TForm : Form
        {
            T result = default;
            Ui.Run(() =>
            {
                using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        // Forms that exist but are not yet shown are skipped, and the newest
                        // visible one is taken. When TForm is Form, any visible form matches.
                        var form = Application.OpenForms.OfType<TForm>().LastOrDefault(f => f.Visible);
                        if (form == null) return;
                        // The timer stops before act runs, so a later tick cannot act again on
                        // this dialog or on one opened after it.
                        timer.Stop();
                        act(form);
                    };
                    timer.Start();
                    // The call blocks in the dialog's modal loop; the timer's ticks run inside
                    // that loop on this thread.
                    result = call();
                }
            });
            return result;
        }

        static void Click(Form form, string button) => Ui.Field<Button>(form, button).PerformClick();

        [Fact]
        public void MsgDialog_Question_ReturnsTheButtonClicked()
        {
            // The Cancel button sits in the box's FlowLayoutPanel, and clicking it must make
            // Question return DialogResult.Cancel.
            var result = WhileOpen<Form, DialogResult>(() => MsgDialog.Question("删除吗？"),
                box => box.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void MsgDialog_GetInputText_ReturnsTheSavedTextWithoutTrailingLineBreaks()
        {
            var text = WhileOpen<InputBoxForm, string>(() => MsgDialog.GetInputText("新建", "名称：", "默认"), box =>
            {
                var layout = box.Controls[0];
                // Only the trailing line break goes: "a\r\nb\r\n" comes back as "a\r\nb", keeping
                // the inner break.
                layout.Controls.OfType<MemoEdit>().Single().Text = "a\r\nb\r\n";
                layout.Controls.OfType<SimpleButton>().Single(b => b.Text == "保存").PerformClick();
            });
            Assert.Equal("a\r\nb", text);
        }

        [Fact]
        public void MsgDialog_RichDialog_ShowsTheRichTextAndReturnsOk()
        {
            string shown = null;
            var result = WhileOpen<RichForm, DialogResult>(() => MsgDialog.RichDialog(@"{\rtf1\ansi Hello}", "标题", "提示"), box =>
            {
                // The text is read before okButton closes the box.
                shown = Ui.Field<RichTextBox>(box, "richEdit").Text;
                Click(box, "okButton");
            });
            Assert.Equal(DialogResult.OK, result);
            // Trim ignores any whitespace the box puts around the plain text of the RTF body.
            Assert.Equal("Hello", shown.Trim());
        }

        [Fact]
        public void MsgDialog_DisplayShortTime_ClosesItselfAfterTheGivenSeconds()
        {
            var watch = Stopwatch.StartNew();
            Ui.Run(() => MsgDialog.DisplayShortTime("保存成功", 1));
            // The lower bound shows the box stayed for about the one second asked; the wide upper
            // bound allows for a slow machine.
            Assert.InRange(watch.ElapsedMilliseconds, 900, 8000);
        }

        [Fact]
        public void FrmContentDialog_GetInputList_ReturnsTheNonBlankLines()
        {
            var lines = WhileOpen<FrmContentDialog, System.Collections.Generic.List<string>>(() => FrmContentDialog.GetInputList("关键词", "每行一个：", ""), box =>
            {
                // The lines "a", "", " b " and "  " give "a" and " b". Blank and whitespace-only
                // lines are dropped, and trailing spaces are cut while leading ones stay.
                Ui.Field<MemoEdit>(box, "contentMemoEdit").Text = "a\r\n\r\n b \r\n  \r\n";
                Click(box, "saveButton");
            });
            Assert.Equal(new[] { "a", " b" }, lines);
        }

        [Fact]
        public void FrmContentDialog_GetInputText_ReturnsEmptyOnCancel()
        {
            // On cancel the result is an empty string, not the initial text passed in.
            var text = WhileOpen<FrmContentDialog, string>(() => FrmContentDialog.GetInputText("备注", "内容：", "原文"), box => Click(box, "cancelButton"));
            Assert.Equal("", text);
        }

        [Fact]
        public void DirSettingDialog_GetPathName_ReturnsNullOnCancel()
        {
            var path = WhileOpen<DirSettingDialog, string>(() => DirSettingDialog.GetPathName("/tmp", "目录", "选择目录："), box => Click(box, "cancelBtn"));
            // This dialog gives null on cancel, where FrmContentDialog gives an empty string.
            Assert.Null(path);
        }

        [Fact]
        public void ImportDialog_ConfirmCheckedText_HandsTheMemoTextToTheCallback()
        {
            string confirmed = null;
            bool editable = false;
            var result = WhileOpen<ImportDialog, DialogResult>(() =>
            {
                // RefreshPageAction receives the confirmed text.
                var dialog = new ImportDialog { CrossPageData = new ImportDialog.SCrossPageData { Title = "导入", SubTitle = "主题名称：", Content = "", RefreshPageAction = t => confirmed = t } };
                return dialog.ShowDialog();
            }, box =>
            {
                var memo = Ui.Field<MemoEdit>(box, "contentMemoEdit");
                // The memo must be writable, so the text typed below is the user's own.
                editable = !memo.Properties.ReadOnly;
                memo.Text = "夏季新品";
                Click(box, "okButton");
            });
            Assert.True(editable);
            // okButton must end the dialog with DialogResult.Yes, not OK.
            Assert.Equal(DialogResult.Yes, result);
            Assert.Equal("夏季新品", confirmed);
        }

        [Fact]
        public void ImageDialog_ClosesOnEscape()
        {
            var result = WhileOpen<ImageDialog, DialogResult>(() => new ImageDialog { Title = "图片", ImageObj = new System.Drawing.Bitmap(8, 8) }.ShowDialog(),
                box => Ui.Call(box, "OnDialogKeyPress", box, new KeyPressEventArgs((char)27)));
            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void FrmMultiStepDialog_AddTabPageList_ShowsEachSubFormAsAStep()
        {
            string[] pages = null;
            var result = WhileOpen<FrmMultiStepDialog, DialogResult>(() =>
            {
                var dialog = new FrmMultiStepDialog();
                Assert.True(dialog.AddTabPageList(new XtraForm { Text = "基本信息" }, new XtraForm { Text = "高级设置" }));
                return dialog.ShowDialog();
            }, box =>
            {
                // Each page should hold its sub-form enabled and show that form's Text. A page
                // whose first control is disabled is recorded as "disabled".
                pages = Ui.Field<XtraTabControl>(box, "tabControl").TabPages.Cast<TabPage>().Select(p => p.Controls[0].Enabled ? p.Text : "disabled").ToArray();
                Click(box, "btnOk");
            });
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal(new[] { "基本信息", "高级设置" }, pages);
        }

        [Fact]
        public void FrmGridColumnConf_Save_HandsTheHiddenAndMovedColumnsToSaveActionThenResumes()
        {
            var conf = JArray.Parse("[{name:'a',visible:false},{name:'b',visible:true},{name:'c',visible:true},{name:'d',visible:true}]");
            string saved = null;
            bool resumedAfterSave = false;
            WhileOpen<FrmGridColumnConf, DialogResult>(() =>
            {
                var dialog = new FrmGridColumnConf();
                dialog.Setting(conf);
                // SaveAction takes a snapshot of the configuration at save time. ResumeAction
                // records true only when that snapshot already exists, which proves that saving
                // runs before resuming.
                dialog.SaveAction = () => saved = dialog.GetUserConf().ToString(Newtonsoft.Json.Formatting.None);
                dialog.ResumeAction = () => resumedAfterSave = saved != null;
                return dialog.ShowDialog();
            }, box =>
            {
                var view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(box, "gridView");
                view.FocusedRowHandle = 0;
                Click(box, "hideColumnButton");
                view.FocusedRowHandle = 1;
                Ui.Field<DevExpress.XtraBars.BarButtonItem>(box, "moveUpItem").PerformClick();
                Click(box, "saveButton");
            });
            // a stays hidden on open, so the rows are b, c, d: b is hidden, then d moves up past c.
            Assert.Equal("[{\"name\":\"a\",\"visible\":false},{\"name\":\"b\",\"visible\":false},{\"name\":\"d\",\"visible\":true},{\"name\":\"c\",\"visible\":true}]", saved);
            Assert.True(resumedAfterSave);
        }

        [Fact]
        public void FrmGridColumnConf_MoveDownOnTheLastRow_TellsTheUser()
        {
            string told = null;
            WhileOpen<FrmGridColumnConf, DialogResult>(() =>
            {
                var dialog = new FrmGridColumnConf();
                dialog.Setting(JArray.Parse("[{name:'a',visible:true},{name:'b',visible:true}]"));
                return dialog.ShowDialog();
            }, box =>
            {
                Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(box, "gridView").FocusedRowHandle = 1;
                // The message raised by moving the last row down is answered by keeping its text
                // and closing it, so the click can return.
                using (Ui.Answer(message => { told = Ui.MessageText(message); message.Close(); }))
                    Ui.Field<DevExpress.XtraBars.BarButtonItem>(box, "moveDownItem").PerformClick();
                // Closing the dialog lets ShowDialog return.
                box.Close();
            });
            Assert.Contains("末行列无法下移！", told);
        }

        [Fact]
        public void DisplayDialog_Setting_ShowsTheMessageAndClosesAfterTheSeconds()
        {
            var watch = Stopwatch.StartNew();
            string shown = null;
            Ui.Run(() =>
            {
                var dialog = new DisplayDialog();
                // The label is read before ShowDialog, because the dialog closes itself after the
                // one second given.
                Assert.True(dialog.Setting("已复制", 1));
                shown = Ui.Field<LabelControl>(dialog, "labelControl").Text;
                dialog.ShowDialog();
            });
            Assert.Equal("已复制", shown);
            Assert.InRange(watch.ElapsedMilliseconds, 900, 8000);
        }

        [Fact]
        public void WaitFormDialog_OpenWaitFormDialog_RunsTheJobThenCloses()
        {
            Ui.Run(() =>
            {
                string caption = null, title = null;
                // The job is handed the dialog itself. BestSetDesc must set the caption of the
                // dialog's progress panel.
                var dialog = WaitFormDialog.OpenWaitFormDialog(d =>
                {
                    title = d.Text;
                    d.BestSetDesc("第1步");
                    caption = Ui.Field<ProgressPanel>(d, "progressPanel1").Caption;
                    return Task.CompletedTask;
                }, "导出", "正在导出...");
                // The dialog must be disposed once the job completes.
                Assert.True(Ui.Until(() => dialog.IsDisposed));
                Assert.Equal("导出", title);
                Assert.Equal("第1步", caption);
            });
        }

        [Fact]
        public void WaitFormDialog_OpenWaitFormDialog_ClosesWhenTheJobThrows()
        {
            Ui.Run(() =>
            {
                // A job whose task is faulted must still lead to the dialog being disposed.
                var dialog = WaitFormDialog.OpenWaitFormDialog(d => Task.FromException(new InvalidOperationException("导出失败")));
                Assert.True(Ui.Until(() => dialog.IsDisposed));
            });
        }

        [Fact]
        public void SSM_OpenSSM_Async_RunsTheJobBehindTheWaitFormAndCloses()
        {
            Ui.Run(() =>
            {
                string description = null;
                var task = SSM.OpenSSM_Async(null, "请等待", "加载中", async ssm =>
                {
                    ssm.UpdateLog("第2页");
                    var waitForm = Application.OpenForms.OfType<WaitForm1>().Single();
                    // Invoke reads the panel on the wait form's own thread, since the job may run
                    // on another thread.
                    description = (string)waitForm.Invoke(new Func<string>(() => Ui.Field<ProgressPanel>(waitForm, "progressPanel").Description));
                    await Task.Delay(50);
                });
                // The test waits until the task has finished and no WaitForm1 is left open. The
                // Result must be true for a job that ends without error.
                Assert.True(Ui.Until(() => task.IsCompleted && !Application.OpenForms.OfType<WaitForm1>().Any()));
                Assert.True(task.Result);
                Assert.Equal("第2页", description);
            });
        }
    }
}
