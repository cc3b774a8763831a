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
                string confirmed = null;
                var dialog = new ImportDialog { CrossPageData = new ImportDialog.SCrossPageData { Title = "导入主题", SubTitle = "主题名称：", Content = "新主题", RefreshPageAction = text => confirmed = text } };
                return dialog.ShowDialog(owner) + ", callback: " + confirmed;
            }),
            ("ImageDialog", owner =>
            {
                var image = new Bitmap(320, 200);
                using (var g = Graphics.FromImage(image)) { g.Clear(Color.SteelBlue); g.DrawString("ImageDialog", new Font(FontFamily.GenericSansSerif, 24), Brushes.White, 40, 80); }
                return new ImageDialog { Title = "图片预览", ImageObj = image, ImageName = "sample.png", SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom, ClientSize = new Size(400, 280) }.ShowDialog(owner);
            }),
            ("FrmMultiStepDialog", owner =>
            {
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
                var conf = JArray.Parse("[{group:'商品',name:'标题',visible:true},{group:'商品',name:'价格',visible:true},{group:'评论',name:'内容',visible:true},{group:'评论',name:'时间',visible:true}]");
                string saved = "not saved";
                var dialog = new FrmGridColumnConf { Text = "列配置" };
                dialog.Setting(conf);
                dialog.ResumeAction = () => saved = dialog.GetUserConf().ToString(Newtonsoft.Json.Formatting.None);
                dialog.ShowDialog(owner);
                return saved;
            }),
            ("DisplayDialog", owner =>
            {
                var dialog = new DisplayDialog();
                bool set = dialog.Setting("已复制到剪贴板", 2);
                return "Setting: " + set + ", " + dialog.ShowDialog(owner);
            }),
            ("WaitFormDialog.OpenWaitFormDialog", owner =>
            {
                var done = new TaskCompletionSource<object>();
                WaitFormDialog.OpenWaitFormDialog(async dialog =>
                {
                    for (int i = 1; i <= 3; i++) { dialog.BestSetDesc("正在处理第" + i + "步..."); await Task.Delay(800); }
                    done.SetResult("job done, dialog closed");
                });
                return done.Task;
            }),
            ("SSM.OpenSSM_Async (WaitForm1)", owner => SSM.OpenSSM_Async(owner, "请等待", "正在加载中...", async ssm =>
            {
                for (int i = 1; i <= 3; i++) { ssm.UpdateLog("正在加载第" + i + "页..."); await Task.Delay(800); }
            })),
        };

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var form = new Form { Text = "dalmetia example", ClientSize = new Size(420, 440), StartPosition = FormStartPosition.CenterScreen };
            var list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            var result = new Label { Dock = DockStyle.Bottom, Height = 96, Text = "Double-click an entry.", Padding = new Padding(6) };
            foreach (var entry in Entries) list.Items.Add(entry.Name);
            list.DoubleClick += async (s, e) =>
            {
                if (list.SelectedIndex < 0) return;
                var entry = Entries[list.SelectedIndex];
                object value = entry.Open(form);
                if (value is Task task)
                {
                    await task;
                    value = task.GetType().GetProperty("Result")?.GetValue(task);
                }
                result.Text = entry.Name + " returned: " + (value == null ? "null" : value is IEnumerable<string> lines ? "[" + string.Join(", ", lines) + "]" : value.ToString());
            };
            form.Controls.Add(list);
            form.Controls.Add(result);
            Application.Run(form);
        }
    }
}
