using System.Drawing;
using System.Windows.Forms;
using CefSharp.WinForms;
using DevExpress.XtraEditors;

namespace app
{
    partial class LinkDigger
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new PanelControl { Dock = DockStyle.Top, Size = new Size(800, 40) };
            this.labelControl1 = new LabelControl { Text = "网址", Location = new Point(8, 12) };
            this.textEdit1 = new TextEdit { Location = new Point(48, 8), Width = 560, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right };
            this.simpleButton1 = new SimpleButton { Text = "打开", Location = new Point(616, 6), Width = 80, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            // Link collecting (CollectLinks) is empty in the code: its button is made, but not shown.
            this.simpleButton2 = new SimpleButton { Text = "采集链接", Location = new Point(704, 6), Width = 80, Anchor = AnchorStyles.Top | AnchorStyles.Right, Visible = false };
            this.m_Browser = new ChromiumWebBrowser { Dock = DockStyle.Fill };
            this.SuspendLayout();
            this.panelControl1.Controls.AddRange(new Control[] { this.labelControl1, this.textEdit1, this.simpleButton1, this.simpleButton2 });
            this.Controls.Add(this.m_Browser);
            this.Controls.Add(this.panelControl1);
            // The typed address is opened through the browser engine, as SetupCef does for its caller's.
            this.simpleButton1.Click += (s, e) => this.SetupCef(this.textEdit1.Text);
            this.AcceptButton = this.simpleButton1;
            this.ClientSize = new Size(800, 560);
            this.Name = "LinkDigger";
            this.Text = "链接采集";
            this.ResumeLayout(false);
        }
    }
}
