using System.Drawing;
using System.Windows.Forms;
using CefSharp.WinForms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace app
{
    partial class SubFormPddComment
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.browser = new ChromiumWebBrowser { Dock = DockStyle.Fill };
            // Top bar: the link, the start and restart buttons and the page's options; items whose
            // controls have no job on this page stay hidden.
            this.layoutControl = new LayoutControl { Dock = DockStyle.Top, Height = 250 };
            this.layoutRoot = this.layoutControl.Root;
            this.txtLink = new TextEdit { Width = 420 };
            this.btnStart = new SimpleButton { Text = "开始采集" };
            this.btnRestart = new SimpleButton { Text = "重新采集" };
            this.btnExport = new DropDownButton { Text = "导出" };
            this.btnMore = new DropDownButton { Text = "更多" };
            this.btnSortOrder = new SimpleButton { Text = "调整排序" };
            this.btnPageCollect = new SimpleButton { Text = "分页采集", Enabled = false };
            this.btnClear = new SimpleButton { Text = "清空" };
            this.btnPrevPage = new SimpleButton { Text = "上一页" };
            this.btnNextPage = new SimpleButton { Text = "下一页" };
            this.btnRefresh = new SimpleButton { Text = "刷新" };
            this.btnForward = new SimpleButton { Text = "前进" };
            this.txtQuery = new TextEdit { Width = 120 };
            this.txtBack = new TextEdit { Text = "后退", Width = 60 };
            this.txtSort = new TextEdit { Width = 120 };
            this.txtRemark = new TextEdit { Width = 120 };
            this.chkDebug = new CheckEdit { Text = "调试" };
            this.chkAutoPage = new CheckEdit { Text = "自动翻页" };
            this.lnkSort = new LinkLabel { Text = "排序", AutoSize = true };
            this.layoutItemLink = new LayoutControlItem { Control = this.txtLink, Text = "商品链接" };
            this.layoutItemStart = new LayoutControlItem { Control = this.btnStart, TextVisible = false };
            this.layoutItemRestart = new LayoutControlItem { Control = this.btnRestart, TextVisible = false };
            this.layoutItemExport = new LayoutControlItem { Control = this.btnExport, TextVisible = false };
            this.layoutItemMore = new LayoutControlItem { Control = this.btnMore, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutItemSortOrder = new LayoutControlItem { Control = this.btnSortOrder, TextVisible = false };
            this.layoutItemPageCollect = new LayoutControlItem { Control = this.btnPageCollect, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutItemClear = new LayoutControlItem { Control = this.btnClear, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutItemPrevPage = new LayoutControlItem { Control = this.btnPrevPage, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutItemNextPage = new LayoutControlItem { Control = this.btnNextPage, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutItemRefresh = new LayoutControlItem { Control = this.btnRefresh, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutItemForward = new LayoutControlItem { Control = this.btnForward, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutItemQuery = new LayoutControlItem { Control = this.txtQuery, Text = "查询" };
            this.layoutItemBack = new LayoutControlItem { Control = this.txtBack, TextVisible = false };
            this.layoutItemSort = new LayoutControlItem { Control = this.txtSort, Text = "排序" };
            this.layoutItemRemark = new LayoutControlItem { Control = this.txtRemark, Text = "备注", Visibility = LayoutVisibility.Never };
            this.layoutItemDebug = new LayoutControlItem { Control = this.chkDebug, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutItemAutoPage = new LayoutControlItem { Control = this.chkAutoPage, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutItemSortLink = new LayoutControlItem { Control = this.lnkSort, TextVisible = false };
            this.emptySpaceItem1 = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this.emptySpaceItem2 = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this.emptySpaceItem3 = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this.emptySpaceItem4 = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this.emptySpaceItem5 = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this.emptySpaceItem6 = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this.simpleSeparator = new SimpleSeparator();
            // Below: the browser beside the collected reviews.
            this.splitContainer = new SplitContainerControl { Size = new Size(1000, 500), SplitterDistance = 480, FixedPanel = FixedPanel.Panel2, Dock = DockStyle.Fill };
            this.grpComments = new GroupControl { Dock = DockStyle.Fill, Text = "商品评论" };
            this.gridControl = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.progressBar = new ProgressBarControl { Dock = DockStyle.Bottom, Height = 18 };
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            // Menus and bar items.
            this.barManager1 = new BarManager(this.components) { Form = this };
            this.barManager2 = new BarManager(this.components) { Form = this };
            this.barDockControlTop = new BarDockControl { Dock = DockStyle.Top, Height = 0 };
            this.barDockControlBottom = new BarDockControl { Dock = DockStyle.Bottom, Height = 0 };
            this.barDockControlLeft = new BarDockControl { Dock = DockStyle.Left, Width = 0 };
            this.barDockControlRight = new BarDockControl { Dock = DockStyle.Right, Width = 0 };
            this.barDockControl1 = new BarDockControl { Dock = DockStyle.Top, Height = 0 };
            this.barDockControl2 = new BarDockControl { Dock = DockStyle.Bottom, Height = 0 };
            this.barDockControl3 = new BarDockControl { Dock = DockStyle.Left, Width = 0 };
            this.barDockControl4 = new BarDockControl { Dock = DockStyle.Right, Width = 0 };
            this.btnOpenOutputDir = new BarButtonItem { Caption = "打开输出目录", Name = "btnOpenOutputDir" };
            this.barButtonItem1 = new BarButtonItem { Name = "barButtonItem1" };
            this.barButtonItem2 = new BarButtonItem { Name = "barButtonItem2" };
            this.barButtonItem3 = new BarButtonItem { Name = "barButtonItem3" };
            this.barButtonItem4 = new BarButtonItem { Name = "barButtonItem4" };
            this.barButtonItem5 = new BarButtonItem { Name = "barButtonItem5" };
            this.barButtonItem6 = new BarButtonItem { Name = "barButtonItem6" };
            this.barButtonItem7 = new BarButtonItem { Name = "barButtonItem7" };
            this.barButtonItem8 = new BarButtonItem { Name = "barButtonItem8" };
            this.exportMenu = new PopupMenu(this.components) { Manager = this.barManager1 };
            this.popupMenu = new PopupMenu(this.components) { Manager = this.barManager2 };
            this.SuspendLayout();

            this.layoutRoot.Items.AddRange(new BaseLayoutItem[] {
                this.layoutItemLink, this.layoutItemStart, this.layoutItemRestart, this.layoutItemExport, this.layoutItemMore, this.layoutItemSortOrder, this.emptySpaceItem1,
                this.layoutItemBack, this.layoutItemForward, this.layoutItemPrevPage, this.layoutItemNextPage,
                this.layoutItemRefresh, this.layoutItemPageCollect, this.layoutItemClear, this.emptySpaceItem2,
                this.layoutItemQuery, this.layoutItemSort, this.layoutItemRemark, this.emptySpaceItem3,
                this.layoutItemDebug, this.layoutItemAutoPage, this.layoutItemSortLink, this.emptySpaceItem4,
                this.emptySpaceItem5, this.emptySpaceItem6, this.simpleSeparator });
            this.gridControl.MainView = this.gridView;
            this.gridView.Columns.AddRange(new[] {
                new GridColumn { FieldName = nameof(DataCollect.Models.PddCommentModel.sUserName), Caption = "用户", Visible = true },
                new GridColumn { FieldName = nameof(DataCollect.Models.PddCommentModel.CclInfo), Caption = "评论内容", Visible = true },
                new GridColumn { FieldName = nameof(DataCollect.Models.PddCommentModel.nScore), Caption = "评分", Visible = true },
                new GridColumn { FieldName = nameof(DataCollect.Models.PddCommentModel.sTime), Caption = "评论时间", Visible = true },
                new GridColumn { FieldName = nameof(DataCollect.Models.PddCommentModel.ROWINFO), Caption = "状态", Visible = true } });
            this.grpComments.Controls.Add(this.gridControl);
            this.grpComments.Controls.Add(this.progressBar);
            this.splitContainer.Panel1.Controls.Add(this.browser);
            this.splitContainer.Panel2.Controls.Add(this.grpComments);
            this.barManager1.DockControls.AddRange(new[] { this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight });
            this.barManager2.DockControls.AddRange(new[] { this.barDockControl1, this.barDockControl2, this.barDockControl3, this.barDockControl4 });
            this.barManager1.Items.AddRange(new BarItem[] { this.btnOpenOutputDir, this.barButtonItem1, this.barButtonItem2, this.barButtonItem3 });
            this.barManager2.Items.AddRange(new BarItem[] { this.barButtonItem4, this.barButtonItem5, this.barButtonItem6, this.barButtonItem7, this.barButtonItem8 });
            this.exportMenu.ItemLinks.Add(this.btnOpenOutputDir);
            this.btnExport.DropDownControl = this.exportMenu;
            this.btnOpenOutputDir.ItemClick += new ItemClickEventHandler(this.BtnOpenOutputDir_ItemClick);
            this.btnSortOrder.Click += new System.EventHandler(this.BtnSortOrder_Click);
            this.lnkSort.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LnkSort_LinkClicked);

            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.layoutControl);
            this.Controls.AddRange(new Control[] { this.barDockControlTop, this.barDockControlBottom, this.barDockControlLeft, this.barDockControlRight, this.barDockControl1, this.barDockControl2, this.barDockControl3, this.barDockControl4 });
            this.ClientSize = new Size(1000, 600);
            this.Name = "SubFormPddComment";
            this.Text = FrmMain.XPageNameSpace.Name_业务爬虫页;
            this.Load += new System.EventHandler(this.SubFormPddComment_Load);
            this.ResumeLayout(false);
            // A page shown inside the main window's tab.
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Dock = DockStyle.Fill;
        }
    }
}
