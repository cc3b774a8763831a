using System.Windows.Forms;

namespace app
{
    /// <summary>
    /// Told when the program could not load its settings: Retry starts again, Cancel closes.
    /// </summary>
    public class DlgLoadFailed : DevExpress.XtraEditors.XtraForm
    {
        public DlgLoadFailed()
        {
            Text = Main.ProductName;
            Size = new System.Drawing.Size(360, 150);
            StartPosition = FormStartPosition.CenterScreen;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var retry = new Button { Text = "重试", DialogResult = DialogResult.Retry };
            panel.Controls.AddRange(new Control[] { cancel, retry });
            Controls.Add(new Label { Text = "程序加载失败，请检查配置文件后重试。", Dock = DockStyle.Fill, Padding = new Padding(12) });
            Controls.Add(panel);
            AcceptButton = retry;
            CancelButton = cancel;
        }
    }
}
