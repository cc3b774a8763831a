using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace app
{
    partial class SubFormLicense
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpLogin = new GroupControl { Text = "注册登录", Dock = DockStyle.Top, Height = 230 };
            this.lblTitle = new LabelControl { Text = Main.ProductName, Location = new Point(16, 30), Font = new Font(Font.FontFamily, 14F) };
            this.lblHint = new LabelControl { Text = "请输入授权帐号和密码", Location = new Point(16, 64) };
            this.txtUser = new TextEdit { Location = new Point(16, 88), Width = 240 };
            this.txtPass = new TextEdit { Location = new Point(16, 118), Width = 240, UseSystemPasswordChar = true };
            this.btnLogin = new dalmetia.BstBtn { Text = "登录", Location = new Point(16, 150), Width = 100 };
            this.lblInfo = new Label { Location = new Point(130, 154), AutoSize = true };
            this.lblValidDays = new LabelControl { Location = new Point(16, 190) };
            this.picLogo = new PictureEdit { Location = new Point(300, 30), Size = new Size(120, 120), Image = Properties.Resources.欢迎 };
            this.grpMain = new GroupControl { Text = "授权状态", Dock = DockStyle.Fill };
            this.pnlMain = new PanelControl { Dock = DockStyle.Fill };
            this.layoutControl = new LayoutControl { Dock = DockStyle.Fill };
            this.layoutGroupRoot = this.layoutControl.Root;
            this.lblStatus = new LabelControl { AutoSize = true };
            this.lblVersion = new LabelControl { Text = "版本：" + Application.ProductVersion, AutoSize = true };
            this.lblRemainDays = new LabelControl { AutoSize = true };
            this.layoutItemStatus = new LayoutControlItem { Control = this.lblStatus, Text = "状态", Name = "layoutItemStatus" };
            this.layoutItemVersion = new LayoutControlItem { Control = this.lblVersion, Text = "版本", Name = "layoutItemVersion" };
            this.layoutItemRemainDays = new LayoutControlItem { Control = this.lblRemainDays, Text = "剩余天数", Name = "layoutItemRemainDays" };
            this.emptySpaceItem = new EmptySpaceItem { Name = "emptySpaceItem" };
            this.SuspendLayout();
            this.grpLogin.Controls.AddRange(new Control[] { this.lblTitle, this.lblHint, this.txtUser, this.txtPass, this.btnLogin, this.lblInfo, this.lblValidDays, this.picLogo });
            this.layoutGroupRoot.Items.AddRange(new BaseLayoutItem[] { this.layoutItemStatus, this.layoutItemVersion, this.layoutItemRemainDays, this.emptySpaceItem });
            this.pnlMain.Controls.Add(this.layoutControl);
            this.grpMain.Controls.Add(this.pnlMain);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.grpLogin);
            this.ClientSize = new Size(800, 560);
            this.Name = "SubFormLicense";
            this.Text = FrmMain.XPageNameSpace.Name_注册登录;
            this.ResumeLayout(false);
            // A page shown inside the main window's tab. Its handle is made here because the connection
            // check started by the constructor writes to the form through Invoke.
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Dock = DockStyle.Fill;
            this.CreateHandle();
        }
    }
}
