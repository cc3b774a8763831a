/*
 * Builds a demo window that lists the library's dialogs and controls and opens the selected one on
 * double-click. Each entry in Entries is a delegate that receives the main form as owner and
 * returns what a caller would get back. That can be a dialog result, a string, a list, or a Task
 * that Main awaits before reading its result. Controls go through Host, which shows them in a
 * modal window and returns the last line they logged. Swatch supplies plain colour images for the
 * image controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;

namespace dalmetia.Example
{
    /// <summary>
    /// Lists the library's dialogs and controls; a double-click opens one as a caller would and shows what the call returned.
    /// </summary>
    static class Program
    {
        /// <summary>Name → what a caller does; the value returned (or awaited) is shown below the list.</summary>
        static readonly List<(string Name, Func<Form, object> Open)> Entries = new List<(string, Func<Form, object>)>
        {
            ("MsgDialog.Question", owner => MsgDialog.Question("删除选中的记录吗？")),
            ("MsgDialog.GetInputText (InputBoxForm)", owner => MsgDialog.GetInputText("新建分组", "分组名称：", "默认分组")),
            ("MsgDialog.RichDialog (RichForm)", owner => MsgDialog.RichDialog(@"{\rtf1\ansi{\colortbl;\red200\green0\blue0;}{\b \u26356?\u26032?\u35828?\u26126?}\par 1. \u20462?\u22797?\u20102?\u23548?\u20986?\u38382?\u39064?\par 2. \cf1 \u26032?\u22686?\cf0  \u21015?\u37197?\u32622?\par}", "富文本提示", "本次更新：")),
            ("MsgDialog.DisplayShortTime", owner => { MsgDialog.DisplayShortTime("保存成功", 3); return "closed"; }),
            ("FrmContentDialog.GetInputText", owner => FrmContentDialog.GetInputText("备注", "请输入备注：", "")),
            ("FrmContentDialog.GetInputList", owner => FrmContentDialog.GetInputList("关键词", "每行一个关键词：", "手机\r\n\r\n耳机")),
            ("DirSettingDialog.GetPathName", owner => DirSettingDialog.GetPathName(Environment.CurrentDirectory, "导出目录", "请选择导出文件保存的目录：")),
            ("ImportDialog", owner =>
            {
                // Captures what the dialog hands to RefreshPageAction; if the callback never runs
                // this stays null, and concatenating null adds an empty string, giving e.g.
                // "Cancel, callback: ".
                string confirmed = null;
                var dialog = new ImportDialog { CrossPageData = new ImportDialog.SCrossPageData { Title = "导入主题", SubTitle = "主题名称：", Content = "新主题", RefreshPageAction = text => confirmed = text } };
                return dialog.ShowDialog(owner) + ", callback: " + confirmed;
            }),
            ("ImageDialog", owner =>
            {
                // The 320x200 bitmap is filled with a solid colour and labelled at (40, 80), so
                // the preview has something visible without any file on disk.
                var image = new Bitmap(320, 200);
                using (var g = Graphics.FromImage(image)) { g.Clear(Color.SteelBlue); g.DrawString("ImageDialog", new Font(FontFamily.GenericSansSerif, 24), Brushes.White, 40, 80); }
                return new ImageDialog { Title = "图片预览", ImageObj = image, ImageName = "sample.png", SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom, ClientSize = new Size(400, 280) }.ShowDialog(owner);
            }),
            ("FrmMultiStepDialog", owner =>
            {
                // The two XtraForms are plain forms with one control each, handed to the dialog as
                // its step pages; the text shows both AddTabPageList's boolean and the dialog
                // result.
                var dialog = new FrmMultiStepDialog { Text = "新建任务" };
                var first = new XtraForm { Text = "基本信息" };
                first.Controls.Add(new TextEdit { Text = "任务名称", Location = new Point(20, 20), Width = 200 });
                var second = new XtraForm { Text = "高级设置" };
                second.Controls.Add(new CheckBox { Text = "完成后提醒", Location = new Point(20, 20), AutoSize = true });
                bool added = dialog.AddTabPageList(first, second);
                return "AddTabPageList: " + added + ", " + dialog.ShowDialog(owner);
            }),
            ("FrmGridColumnConf", owner =>
            {
                // Json.NET parses this lenient syntax (unquoted names, single quotes) into four
                // column entries in two groups.
                var conf = JArray.Parse("[{group:'商品',name:'标题',visible:true},{group:'商品',name:'价格',visible:true},{group:'评论',name:'内容',visible:true},{group:'评论',name:'时间',visible:true}]");
                // The initial strings stay in the result unless the dialog invokes the matching
                // delegate, so the output tells which of SaveAction and ResumeAction actually ran.
                string saved = "not saved", action = "SaveAction not run";
                var dialog = new FrmGridColumnConf { Text = "列配置" };
                dialog.Setting(conf);
                dialog.SaveAction = () => action = "SaveAction run";
                // ResumeAction serializes GetUserConf on one line (Formatting.None) so it fits the
                // result label.
                dialog.ResumeAction = () => saved = dialog.GetUserConf().ToString(Newtonsoft.Json.Formatting.None);
                dialog.ShowDialog(owner);
                return action + ", " + saved;
            }),
            ("DisplayDialog", owner =>
            {
                // The boolean from Setting is reported next to the dialog result so both are
                // visible after the dialog closes.
                var dialog = new DisplayDialog();
                bool set = dialog.Setting("已复制到剪贴板", 2);
                return "Setting: " + set + ", " + dialog.ShowDialog(owner);
            }),
            ("WaitFormDialog.OpenWaitFormDialog", owner =>
            {
                // OpenWaitFormDialog's return value is not used; this TaskCompletionSource gives
                // Main a task that completes only when the job body reaches SetResult.
                var done = new TaskCompletionSource<object>();
                WaitFormDialog.OpenWaitFormDialog(async dialog =>
                {
                    await Task.Delay(800);
                    // One 800 ms delay before the loop and three more inside, so the wait dialog
                    // shows its three step texts over about 3.2 seconds in all.
                    for (int i = 1; i <= 3; i++) { dialog.BestSetDesc("正在处理第" + i + "步..."); await Task.Delay(800); }
                    done.SetResult("job done, dialog closed");
                });
                return done.Task;
            }),
            ("SSM.OpenSSM_Async (WaitForm1)", owner => SSM.OpenSSM_Async(owner, "请等待", "正在加载中...", async ssm =>
            {
                for (int i = 1; i <= 3; i++) { ssm.UpdateLog("正在加载第" + i + "页..."); await Task.Delay(800); }
            })),
            // Controls: each is shown in a window as a caller would place it; what it raises (or holds when the window closes) is written under it.
            ("ButtonEditEx", owner => Host(owner, (f, log) => { var c = new ButtonEditEx { Width = 240, NullValuePrompt = "输入后回车" }; c.BtnClick += (s, e) => log("BtnClick " + c.EditValue); return c; })),
            ("ButtonEditEx (HalfOpen)", owner => Host(owner, (f, log) => { var c = new ButtonEditEx { Width = 240, WorkStatus = ButtonEditEx.EWorkStatus.eWorkStatusHalfOpen }; c.BtnClick += (s, e) => c.EditValue = "已选择"; return c; })),
            ("LineEditEx", owner => Host(owner, (f, log) => { var c = new LineEditEx { Width = 240, LineColor = Color.SteelBlue }; c.BeUsedAsDecimal(); return c; })),
            ("DateEditEx", owner => Host(owner, (f, log) => { var c = new DateEditEx { Width = 240, Height = 24, DateTime = new DateTime(2024, 5, 3) }; c.BtnClick += (s, e) => log(c.GetDateStringEx()); return c; })),
            ("ColorPicker", owner => Host(owner, (f, log) => { var c = new ColorPicker { Size = new Size(240, 24), TargetColor = Color.SkyBlue, ToolTip = "选择颜色" }; f.FormClosing += (s, e) => log(c.TargetColor.ToString()); return c; })),
            ("CheckCode", owner => Host(owner, (f, log) => { var c = new CheckCode(); f.FormClosing += (s, e) => log(c.CodeString); return c; })),
            ("BrivonorOptionBtn", owner => Host(owner, (f, log) => { var c = new BrivonorOptionBtn { BtnText = "选项一" }; c.BtnClick += (s, e) => log("Checked " + c.Checked); return c; })),
            ("BrivonorPoptipBtn", owner => Host(owner, (f, log) => { var c = new Button { Text = "悬停看提示", Width = 120 }; c.SetPopTipText("这是弹出提示", DevExpress.Utils.BeakPanelBeakLocation.Default); return c; })),
            ("BrivonorTableLayoutControl", owner => Host(owner, (f, log) => { var t = new BrivonorTableLayoutControl { Size = new Size(400, 260), IsDebug = true }; t.AddCategory("基本信息"); t.AddContent("名称", new TextBox()); t.AddHLine(); t.AddSpanControl(new CheckBox { Text = "跨两列" }); return t; })),
            ("BoardNews", owner => Host(owner, (f, log) => { var c = new BoardNews { Width = 400, SwitchInterval = 1500, BoardMsgLst = JArray.Parse("[{id:'n1',title:'第一条公告'},{id:'n2',title:'第二条公告'}]") }; c.BtnClick += (s, e) => log(c.CurrentBoardId); return c; })),
            ("HLine / VLine / ColorHLine / DotLine", owner => Host(owner, (f, log) => { var p = new FlowLayoutPanel { Size = new Size(320, 200) }; p.Controls.AddRange(new Control[] { new HLine { Size = new Size(300, 10), Offset = 5, X0 = 10 }, new VLine { Size = new Size(10, 150), Offset = 5, Y0 = 10, Y1 = 20, ForeColor = Color.Blue }, new ColorHLine { Size = new Size(300, 10), LineColor = Color.Red }, new DotLine { Size = new Size(300, 10) } }); return p; })),
            ("ImageFlowLayoutPanel", owner => Host(owner, (f, log) => { var p = new ImageFlowLayoutPanel { Size = new Size(300, 200) }; for (int i = 0; i < 14; i++) p.Controls.Add(new PictureBox { Size = new Size(80, 50), BackColor = Color.FromArgb(40 + i * 12, 120, 200) }); return p; })),
            ("Pager", owner => Host(owner, (f, log) => { var p = new Pager { PageSize = 10 }; p.InitPageInfo(45); p.PageChanged += (s, e) => log("PageChanged " + p.CurrentPageIndex); p.ExportCurrent += (s, e) => log("ExportCurrent"); p.ExportAll += (s, e) => log("ExportAll"); return p; })),
            ("NavImageControl", owner => Host(owner, (f, log) => { var c = new NavImageControl { Size = new Size(100, 100), DefaultImage = Swatch(Color.SteelBlue) }; c.HoveredImage = Swatch(Color.Orange); c.BtnClick += (s, e) => log("BtnClick"); return c; })),
            ("StatusImageControl (group)", owner => Host(owner, (f, log) =>
            {
                // Three 100x100 items fit in a 340-wide flow panel with room for margins; Tag
                // holds the index that the group handler logs.
                var p = new FlowLayoutPanel { Size = new Size(340, 110) };
                var items = new StatusImageControl[3];
                for (int i = 0; i < 3; i++) { items[i] = new StatusImageControl { Size = new Size(100, 100), DefaultImage = Swatch(Color.Gray), HoveredImage = Swatch(Color.Orange), PressedImage = Swatch(Color.SteelBlue), Tag = i }; p.Controls.Add(items[i]); }
                // The group is formed after all three items exist; the handler casts the sender to
                // Control to read its Tag, e.g. "checked 2" for the last item.
                StatusImageControlGroup.SetSameGroup((s, e) => log("checked " + ((Control)s).Tag), items);
                return p;
            })),
            ("StepViewer", owner => Host(owner, (f, log) => { var c = new StepViewer { Size = new Size(440, 110), ListDataSource = new List<StepEntity> { new StepEntity(1, "填写", "第一步"), new StepEntity(2, "确认", "第二步"), new StepEntity(3, "完成", "第三步") }, CurrentStep = 1 }; c.Click += (s, e) => log("step " + c.NextStep()); return c; })),
            ("SelectDialogControl", owner => Host(owner, (f, log) => { var c = new SelectDialogControl { Size = new Size(600, 260), JsonData = JObject.Parse("{title:'请选择',options:[{title:'苹果'},{title:'香蕉'}]}") }; c.LoadOnePage(); f.FormClosing += (s, e) => log(string.Join(",", c.ResultList)); return c; })),
        };

        /// <summary>Shows a control in its own window (Esc closes it); log writes a line under it. Gives back the last line logged.</summary>
        static object Host(Form owner, Func<Form, Action<string>, Control> make)
        {
            // KeyPreview makes the form see key presses before the focused child control, so
            // Escape closes the window even while a text box has focus.
            using (var host = new Form { StartPosition = FormStartPosition.CenterParent, KeyPreview = true })
            {
                host.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) host.Close(); };
                var line = new Label { AutoSize = true };
                // The log delegate just overwrites the label text, so only the most recent line is
                // kept.
                var control = make(host, text => line.Text = text);
                control.Location = new Point(12, 12);
                // The label is placed 12 pixels below the control, which is already sized by make.
                line.Location = new Point(12, control.Bottom + 12);
                host.Controls.Add(control);
                host.Controls.Add(line);
                // Width is the control's right edge (at least 200) plus a 12-pixel margin; e.g. a
                // 240-wide control at x=12 has Right 252, giving a client width of 264.
                host.ClientSize = new Size(Math.Max(control.Right, 200) + 12, line.Bottom + 24);
                host.ShowDialog(owner);
                // Read inside the using block, before the host is disposed; if nothing was logged
                // the label's text is empty and that empty string is returned.
                return line.Text;
            }
        }

        /// <summary>
        /// Makes a 100x100 solid-colour image, matching the 100x100 sizes used by the image
        /// controls above; the caller keeps the image.
        /// </summary>
        static Image Swatch(Color color)
        {
            var image = new Bitmap(100, 100);
            using (var g = Graphics.FromImage(image)) g.Clear(color);
            return image;
        }

        /// <summary>
        /// Windows Forms dialogs and controls need the UI thread to be single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var form = new Form { Text = "dalmetia example", ClientSize = new Size(420, 440), StartPosition = FormStartPosition.CenterScreen };
            var list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            var result = new Label { Dock = DockStyle.Bottom, Height = 96, Text = "Double-click an entry.", Padding = new Padding(6) };
            // Items are added in Entries order, so a list index maps straight to the same index in
            // Entries.
            foreach (var entry in Entries) list.Items.Add(entry.Name);
            // The handler is async so that awaiting a returned Task does not block the UI thread;
            // after the await it resumes on the UI thread and can set the label.
            list.DoubleClick += async (s, e) =>
            {
                // SelectedIndex is -1 when nothing is selected, e.g. a double-click on an empty
                // list area.
                if (list.SelectedIndex < 0) return;
                var entry = Entries[list.SelectedIndex];
                object value = entry.Open(form);
                if (value is Task task)
                {
                    await task;
                    // The result is read through reflection because the task's type is not known
                    // here; a task whose runtime type has no public Result property yields null,
                    // shown as "null".
                    value = task.GetType().GetProperty("Result")?.GetValue(task);
                }
                // A returned list of strings is shown in brackets, e.g. "[a, b]"; a string is not
                // an IEnumerable<string>, so it falls through to ToString unchanged.
                result.Text = entry.Name + " returned: " + (value == null ? "null" : value is IEnumerable<string> lines ? "[" + string.Join(", ", lines) + "]" : value.ToString());
            };
            form.Controls.Add(list);
            form.Controls.Add(result);
            Application.Run(form);
        }
    }
}
