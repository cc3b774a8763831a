using System.Windows.Forms;

namespace app
{
    /// <summary>
    /// A short message with two answers: the first is the accept button, the second the cancel button.
    /// </summary>
    public class DlgChoice : DevExpress.XtraEditors.XtraForm
    {
        protected DlgChoice(string text, string acceptText, DialogResult accept, string cancelText, DialogResult cancel)
        {
            Text = Main.ProductName;
            Size = new System.Drawing.Size(360, 150);
            StartPosition = FormStartPosition.CenterScreen;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var no = new Button { Text = cancelText, DialogResult = cancel };
            var yes = new Button { Text = acceptText, DialogResult = accept };
            panel.Controls.AddRange(new Control[] { no, yes });
            Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, Padding = new Padding(12) });
            Controls.Add(panel);
            AcceptButton = yes;
            CancelButton = no;
        }
    }

    /// <summary>
    /// Told when the program could not load its settings: Retry starts again, Cancel closes.
    /// </summary>
    public class DlgLoadFailed : DlgChoice
    {
        public DlgLoadFailed() : base("程序加载失败，请检查配置文件后重试。", "重试", DialogResult.Retry, "取消", DialogResult.Cancel)
        {
        }
    }

    /// <summary>
    /// Told when the server is being upgraded: Yes waits and connects again, No leaves.
    /// </summary>
    public class DlgServerUpgrade : DlgChoice
    {
        public DlgServerUpgrade() : base("服务器正在升级，请稍后重新连接。", "重新连接", DialogResult.Yes, "退出", DialogResult.No)
        {
        }
    }
}
