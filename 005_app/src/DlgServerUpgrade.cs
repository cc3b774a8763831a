using System.Windows.Forms;

namespace app
{
    /// <summary>
    /// Told when the server is being upgraded: Yes waits and connects again, No leaves.
    /// </summary>
    public class DlgServerUpgrade : DevExpress.XtraEditors.XtraForm
    {
        public DlgServerUpgrade()
        {
            Text = Main.ProductName;
            Size = new System.Drawing.Size(360, 150);
            StartPosition = FormStartPosition.CenterScreen;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var no = new Button { Text = "退出", DialogResult = DialogResult.No };
            var yes = new Button { Text = "重新连接", DialogResult = DialogResult.Yes };
            panel.Controls.AddRange(new Control[] { no, yes });
            Controls.Add(new Label { Text = "服务器正在升级，请稍后重新连接。", Dock = DockStyle.Fill, Padding = new Padding(12) });
            Controls.Add(panel);
            AcceptButton = yes;
            CancelButton = no;
        }
    }
}
