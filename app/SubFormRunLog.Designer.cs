using System.Windows.Forms;
using DevExpress.XtraBars;

namespace app
{
    partial class SubFormRunLog
    {
        private BarButtonItem stpMenu;
        private BarButtonItem csrMenu;
        private BarButtonItem srtMenu;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.richLog = new DevExpress.XtraRichEdit.RichEditControl { Dock = DockStyle.Fill };
            this.barManager = new BarManager(this.components) { Form = this };
            this.barDockControlTop = new BarDockControl { Dock = DockStyle.Top, Height = 0 };
            this.barDockControlBottom = new BarDockControl { Dock = DockStyle.Bottom, Height = 0 };
            this.barDockControlLeft = new BarDockControl { Dock = DockStyle.Left, Width = 0 };
            this.barDockControlRight = new BarDockControl { Dock = DockStyle.Right, Width = 0 };
            this.barStaticStatus = new BarStaticItem { Caption = FrmMain.XPageNameSpace.Name_运行日志, Name = "barStaticStatus" };
            this.stpMenu = new BarButtonItem { Caption = "暂停", Name = "stpMenu" };
            this.csrMenu = new BarButtonItem { Caption = "清空日志", Name = "csrMenu" };
            this.srtMenu = new BarButtonItem { Caption = "保存日志", Name = "srtMenu" };
            this.popupMenu = new PopupMenu(this.components) { Manager = this.barManager };
            this.SuspendLayout();
            this.barManager.DockControls.AddRange(new[] { this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.barManager.Items.AddRange(new BarItem[] { this.barStaticStatus, this.stpMenu, this.csrMenu, this.srtMenu });
            this.popupMenu.ItemLinks.AddRange(new BarItem[] { this.stpMenu, this.csrMenu, this.srtMenu });
            this.popupMenu.ItemClick += new ItemClickEventHandler(this.PopupMenu_ItemClick);
            this.richLog.MouseDoubleClick += new MouseEventHandler(this.RichLog_MouseDoubleClick);
            this.richLog.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Right)
                    this.popupMenu.ShowPopup(Control.MousePosition);
            };
            this.Controls.Add(this.richLog);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Name = "SubFormRunLog";
            this.Text = FrmMain.XPageNameSpace.Name_运行日志;
            this.ResumeLayout(false);
            // A page shown inside the main window's tab.
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Dock = DockStyle.Fill;
        }
    }
}
