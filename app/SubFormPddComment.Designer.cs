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
            this.factory = new System.ComponentModel.Container();
            this.importer = new ChromiumWebBrowser { Dock = DockStyle.Fill };
            // Top bar: the link, the start and restart buttons and the page's options; items whose
            // controls have no job on this page stay hidden.
            this.m_Product = new LayoutControl { Dock = DockStyle.Top, Height = 250 };
            this._Thread = this.m_Product.Root;
            this.descriptorSpecification = new TextEdit { Width = 420 };
            this._Observer = new SimpleButton { Text = "开始采集" };
            this._Authentication = new SimpleButton { Text = "重新采集" };
            this.stub = new DropDownButton { Text = "导出" };
            this._ProducerSpecification = new DropDownButton { Text = "更多" };
            this.modelSpecification = new SimpleButton { Text = "调整排序" };
            this.m_Params = new SimpleButton { Text = "分页采集", Enabled = false };
            this.m_Registry = new SimpleButton { Text = "清空" };
            this._AdapterSpecification = new SimpleButton { Text = "上一页" };
            this._WatcherSpecification = new SimpleButton { Text = "下一页" };
            this.m_ContextSpecification = new SimpleButton { Text = "刷新" };
            this.invocationSpecification = new SimpleButton { Text = "前进" };
            this._RefSpecification = new TextEdit { Width = 120 };
            this.interceptorSpecification = new TextEdit { Text = "后退", Width = 60 };
            this.m_ExceptionSpecification = new TextEdit { Width = 120 };
            this._PublisherSpecification = new TextEdit { Width = 120 };
            this.proxySpecification = new CheckEdit { Text = "调试" };
            this._IteratorSpecification = new CheckEdit { Text = "自动翻页" };
            this.proccesorSpecification = new LinkLabel { Text = "排序", AutoSize = true };
            this.m_ListenerSpecification = new LayoutControlItem { Control = this.descriptorSpecification, Text = "商品链接" };
            this.@class = new LayoutControlItem { Control = this._Observer, TextVisible = false };
            this._Wrapper = new LayoutControlItem { Control = this._Authentication, TextVisible = false };
            this.tests = new LayoutControlItem { Control = this.stub, TextVisible = false };
            this.m_Getter = new LayoutControlItem { Control = this._ProducerSpecification, TextVisible = false, Visibility = LayoutVisibility.Never };
            this._Rules = new LayoutControlItem { Control = this.modelSpecification, TextVisible = false };
            this.m_PropertySpecification = new LayoutControlItem { Control = this.m_Params, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.callbackSpecification = new LayoutControlItem { Control = this.m_Registry, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.taskSpecification = new LayoutControlItem { Control = this._AdapterSpecification, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.valSpecification = new LayoutControlItem { Control = this._WatcherSpecification, TextVisible = false, Visibility = LayoutVisibility.Never };
            this._IndexerSpecification = new LayoutControlItem { Control = this.m_ContextSpecification, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.accountSpecification = new LayoutControlItem { Control = this.invocationSpecification, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.m_ParserSpecification = new LayoutControlItem { Control = this._RefSpecification, Text = "查询" };
            this.m_ConfigurationSpecification = new LayoutControlItem { Control = this.interceptorSpecification, TextVisible = false };
            this.m_ObjectSpecification = new LayoutControlItem { Control = this.m_ExceptionSpecification, Text = "排序" };
            this.m_EventSpecification = new LayoutControlItem { Control = this._PublisherSpecification, Text = "备注", Visibility = LayoutVisibility.Never };
            this.m_TestSpecification = new LayoutControlItem { Control = this.proxySpecification, TextVisible = false, Visibility = LayoutVisibility.Never };
            this._ComparatorSpecification = new LayoutControlItem { Control = this._IteratorSpecification, TextVisible = false, Visibility = LayoutVisibility.Never };
            this._ConnectionSpecification = new LayoutControlItem { Control = this.proccesorSpecification, TextVisible = false };
            this.proc = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this.m_TemplateSpecification = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this._ReaderSpecification = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this.processSpecification = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this._OrderSpecification = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this._RequestSpecification = new EmptySpaceItem { Visibility = LayoutVisibility.Never };
            this.merchantSpecification = new SimpleSeparator();
            // Below: the browser beside the collected reviews.
            this._Filter = new SplitContainerControl { Size = new Size(1000, 500), SplitterDistance = 480, FixedPanel = FixedPanel.Panel2, Dock = DockStyle.Fill };
            this._Resolver = new GroupControl { Dock = DockStyle.Fill, Text = "商品评论" };
            this.container = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill };
            this.method = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._Base = new ProgressBarControl { Dock = DockStyle.Bottom, Height = 18 };
            this.rule = new DevExpress.XtraBars.Alerter.AlertControl(this.factory);
            // Menus and bar items.
            this.m_Annotation = new BarManager(this.factory) { Form = this };
            this._Status = new BarManager(this.factory) { Form = this };
            this._Service = new BarDockControl { Dock = DockStyle.Top, Height = 0 };
            this._Reg = new BarDockControl { Dock = DockStyle.Bottom, Height = 0 };
            this.m_Dic = new BarDockControl { Dock = DockStyle.Left, Width = 0 };
            this.printer = new BarDockControl { Dock = DockStyle.Right, Width = 0 };
            this.server = new BarDockControl { Dock = DockStyle.Top, Height = 0 };
            this.m_Message = new BarDockControl { Dock = DockStyle.Bottom, Height = 0 };
            this.expression = new BarDockControl { Dock = DockStyle.Left, Width = 0 };
            this.repository = new BarDockControl { Dock = DockStyle.Right, Width = 0 };
            this._Consumer = new BarButtonItem { Caption = "打开输出目录", Name = "_Consumer" };
            this.m_Client = new BarButtonItem { Name = "m_Client" };
            this.definition = new BarButtonItem { Name = "definition" };
            this._Struct = new BarButtonItem { Name = "_Struct" };
            this.m_SpecificationSpecification = new BarButtonItem { Name = "m_SpecificationSpecification" };
            this._InfoSpecification = new BarButtonItem { Name = "_InfoSpecification" };
            this._WorkerSpecification = new BarButtonItem { Name = "_WorkerSpecification" };
            this.m_TokenizerSpecification = new BarButtonItem { Name = "m_TokenizerSpecification" };
            this.bridgeSpecification = new BarButtonItem { Name = "bridgeSpecification" };
            this._Record = new PopupMenu(this.factory) { Manager = this.m_Annotation };
            this.systemSpecification = new PopupMenu(this.factory) { Manager = this._Status };
            this.SuspendLayout();

            this._Thread.Items.AddRange(new BaseLayoutItem[] {
                this.m_ListenerSpecification, this.@class, this._Wrapper, this.tests, this.m_Getter, this._Rules, this.proc,
                this.m_ConfigurationSpecification, this.accountSpecification, this.taskSpecification, this.valSpecification,
                this._IndexerSpecification, this.m_PropertySpecification, this.callbackSpecification, this.m_TemplateSpecification,
                this.m_ParserSpecification, this.m_ObjectSpecification, this.m_EventSpecification, this._ReaderSpecification,
                this.m_TestSpecification, this._ComparatorSpecification, this._ConnectionSpecification, this.processSpecification,
                this._OrderSpecification, this._RequestSpecification, this.merchantSpecification });
            this.container.MainView = this.method;
            this.method.Columns.AddRange(new[] {
                new GridColumn { FieldName = nameof(DataCollect.Models.PddCommentModel.sUserName), Caption = "用户", Visible = true },
                new GridColumn { FieldName = nameof(DataCollect.Models.PddCommentModel.CclInfo), Caption = "评论内容", Visible = true },
                new GridColumn { FieldName = nameof(DataCollect.Models.PddCommentModel.nScore), Caption = "评分", Visible = true },
                new GridColumn { FieldName = nameof(DataCollect.Models.PddCommentModel.sTime), Caption = "评论时间", Visible = true },
                new GridColumn { FieldName = nameof(DataCollect.Models.PddCommentModel.ROWINFO), Caption = "状态", Visible = true } });
            this._Resolver.Controls.Add(this.container);
            this._Resolver.Controls.Add(this._Base);
            this._Filter.Panel1.Controls.Add(this.importer);
            this._Filter.Panel2.Controls.Add(this._Resolver);
            this.m_Annotation.DockControls.AddRange(new[] { this._Service, this._Reg, this.m_Dic, this.printer });
            this._Status.DockControls.AddRange(new[] { this.server, this.m_Message, this.expression, this.repository });
            this.m_Annotation.Items.AddRange(new BarItem[] { this._Consumer, this.m_Client, this.definition, this._Struct });
            this._Status.Items.AddRange(new BarItem[] { this.m_SpecificationSpecification, this._InfoSpecification, this._WorkerSpecification, this.m_TokenizerSpecification, this.bridgeSpecification });
            this._Record.ItemLinks.Add(this._Consumer);
            this.stub.DropDownControl = this._Record;
            this._Consumer.ItemClick += new ItemClickEventHandler(this.FlushTemplate);
            this.modelSpecification.Click += new System.EventHandler(this.CollectTemplate);
            this.proccesorSpecification.LinkClicked += new LinkLabelLinkClickedEventHandler(this.InvokeTemplate);

            this.Controls.Add(this._Filter);
            this.Controls.Add(this.m_Product);
            this.Controls.AddRange(new Control[] { this._Service, this._Reg, this.m_Dic, this.printer, this.server, this.m_Message, this.expression, this.repository });
            this.ClientSize = new Size(1000, 600);
            this.Name = "SubFormPddComment";
            this.Text = FrmMain.XPageNameSpace.Name_业务爬虫页;
            this.Load += new System.EventHandler(this.CustomizeTemplate);
            this.ResumeLayout(false);
            // A page shown inside the main window's tab.
            this.TopLevel = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Dock = DockStyle.Fill;
        }
    }
}
