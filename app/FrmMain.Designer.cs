using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;

namespace app
{
    partial class FrmMain
    {
        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;

        private void InitializeComponent()
        {
            this.m_ServerSpecification = new System.ComponentModel.Container();
            this._GlobalSpecification = new RibbonControl { Dock = DockStyle.Top };
            this._ClassSpecification = new RibbonPage { Text = "首页" };
            this.wrapperSpecification = new RibbonPageGroup { Text = "采集" };
            this.rulesSpecification = new RibbonPageGroup { Text = "购买" };
            this.specificationInfo = new RibbonPageGroup { Text = "会话" };
            this._ObjectInfo = new RibbonPageGroup { Text = "帮助" };
            this._BridgeInfo = new RibbonPageGroup { Text = "状态" };
            this._ThreadSpecification = new BarButtonItem { Caption = "评论采集", Name = "_ThreadSpecification", Glyph = Properties.Resources.comment_32x32 };
            this._TestsSpecification = new BarButtonItem { Caption = "购买授权", Name = "_TestsSpecification", Glyph = Properties.Resources.reg_32x32 };
            this.getterSpecification = new BarButtonItem { Caption = "订单查询", Name = "getterSpecification", Glyph = Properties.Resources.zoom_32x32 };
            this._ProcSpecification = new BarButtonItem { Caption = "购买配置", Name = "_ProcSpecification", Glyph = Properties.Resources.office };
            this._TemplateInfo = new BarButtonItem { Caption = "会话设置", Name = "_TemplateInfo", Glyph = Properties.Resources.skin };
            this.infoInfo = new BarButtonItem { Caption = "会话窗口", Name = "infoInfo", Glyph = Properties.Resources.link_32x32 };
            this._ModelInfo = new BarButtonItem { Caption = "客服QQ", Name = "_ModelInfo", Glyph = Properties.Resources.qq_32x32 };
            this.m_TaskInfo = new BarButtonItem { Name = "m_TaskInfo" };
            this.adapterInfo = new BarButtonItem { Name = "adapterInfo" };
            this.valInfo = new BarButtonItem { Name = "valInfo" };
            this.indexerInfo = new BarButtonItem { Name = "indexerInfo" };
            this.m_ContextInfo = new BarButtonItem { Name = "m_ContextInfo" };
            this._ProxyInfo = new BarButtonItem { Name = "_ProxyInfo" };
            this.iteratorInfo = new BarButtonItem { Name = "iteratorInfo" };
            this._TokenizerInfo = new BarButtonItem { Name = "_TokenizerInfo" };
            this.accountInfo = new BarToggleSwitchItem { Caption = "令牌", Name = "accountInfo" };
            this._WatcherInfo = new BarStaticItem { Caption = "未登录", Name = "_WatcherInfo" };
            this.m_EventInfo = new BarStaticItem { Name = "m_EventInfo" };
            this._TestInfo = new BarStaticItem { Name = "_TestInfo" };
            this._RefInfo = new SkinRibbonGalleryBarItem { Name = "_RefInfo" };
            this.requestInfo = new RibbonGalleryBarItem { Name = "requestInfo" };
            this.m_ExceptionInfo = new RepositoryItemSearchControl();
            this.m_PropertyInfo = new RepositoryItemColorPickEdit();
            this.callbackInfo = new RepositoryItemCheckedComboBoxEdit();
            this.configurationInfo = new RepositoryItemPopupContainerEdit();
            this.orderInfo = new RepositoryItemRadioGroup();
            this.proccesorInfo = new RepositoryItemComboBox();
            this._InterceptorInfo = new BarEditItem { Edit = this.m_ExceptionInfo, Name = "_InterceptorInfo" };
            this._PublisherInfo = new BarEditItem { Edit = this.m_PropertyInfo, Name = "_PublisherInfo" };
            this.m_ReaderInfo = new BarEditItem { Edit = this.callbackInfo, Name = "m_ReaderInfo" };
            this.parserInfo = new BarEditItem { Edit = this.configurationInfo, Name = "parserInfo" };
            this.processInfo = new BarEditItem { Edit = this.orderInfo, Name = "processInfo" };
            this.m_MerchantInfo = new BarEditItem { Edit = this.proccesorInfo, Name = "m_MerchantInfo" };
            this.m_ProducerInfo = new PopupMenu(this.m_ServerSpecification);
            this._WorkerInfo = new DevExpress.XtraEditors.DropDownButton { Visible = false };
            this._MessageSpecification = new XtraTabControl { Dock = DockStyle.Fill };
            this.m_WriterSpecification = new XtraTabPage { Text = XPageNameSpace.Name_注册登录 };
            this.expressionSpecification = new XtraTabPage { Text = XPageNameSpace.Name_业务爬虫页 };
            var runLogPage = new XtraTabPage { Text = XPageNameSpace.Name_运行日志 };
            this._RepositorySpecification = new Timer(this.m_ServerSpecification) { Interval = 60000 };
            this.m_ProductSpecification = new BottomWidget();
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.SuspendLayout();

            this._GlobalSpecification.Items.AddRange(new BarItem[] {
                this._ThreadSpecification, this._TestsSpecification, this.getterSpecification, this._ProcSpecification,
                this._TemplateInfo, this.infoInfo, this._ModelInfo, this.m_TaskInfo, this.adapterInfo, this.valInfo,
                this.indexerInfo, this.m_ContextInfo, this._ProxyInfo, this.iteratorInfo, this._TokenizerInfo,
                this.accountInfo, this._WatcherInfo, this.m_EventInfo, this._TestInfo, this._RefInfo, this.requestInfo,
                this._InterceptorInfo, this._PublisherInfo, this.m_ReaderInfo, this.parserInfo, this.processInfo, this.m_MerchantInfo });
            this.wrapperSpecification.ItemLinks.Add(this._ThreadSpecification);
            this.rulesSpecification.ItemLinks.AddRange(new BarItem[] { this._TestsSpecification, this.getterSpecification, this._ProcSpecification });
            this.specificationInfo.ItemLinks.AddRange(new BarItem[] { this._TemplateInfo, this.infoInfo });
            this._ObjectInfo.ItemLinks.Add(this._ModelInfo);
            this._BridgeInfo.ItemLinks.AddRange(new BarItem[] { this._WatcherInfo, this.accountInfo });
            this._ClassSpecification.Groups.AddRange(new[] { this.wrapperSpecification, this.rulesSpecification, this.specificationInfo, this._ObjectInfo, this._BridgeInfo });
            this._GlobalSpecification.Pages.Add(this._ClassSpecification);
            this._ThreadSpecification.ItemClick += new ItemClickEventHandler(this.RegisterSpecification);
            this._TestsSpecification.ItemClick += new ItemClickEventHandler(this.RateSpecification);
            this.getterSpecification.ItemClick += new ItemClickEventHandler(this.FindSpecification);
            this._ProcSpecification.ItemClick += new ItemClickEventHandler(this.ReadSpecification);
            this._TemplateInfo.ItemClick += new ItemClickEventHandler(this.InstantiateSpecification);
            this.infoInfo.ItemClick += new ItemClickEventHandler(this.InvokeSpecification);
            this._ModelInfo.ItemClick += (s, e) => this.OpenQQ();

            this._MessageSpecification.TabPages.AddRange(new TabPage[] { this.m_WriterSpecification, this.expressionSpecification, runLogPage });
            this._RepositorySpecification.Tick += new System.EventHandler(this.EnableSpecification);
            this.m_ProductSpecification.Dock = DockStyle.Bottom;

            this.Controls.Add(this._MessageSpecification);
            this.Controls.Add(this._WorkerInfo);
            this.Controls.Add(this.m_ProductSpecification);
            this.Controls.Add(this._GlobalSpecification);
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Icon = Properties.Resources.AppIcon;
            this.Name = "FrmMain";
            this.Load += new System.EventHandler(this.PublishSpecification);
            this.FormClosing += new FormClosingEventHandler(this.RemoveSpecification);
            this.FormClosed += new FormClosedEventHandler(this.CalcSpecification);
            this.ResumeLayout(false);
            this.PerformLayout();
            m_DefinitionSpecification = this;
        }
    }
}
