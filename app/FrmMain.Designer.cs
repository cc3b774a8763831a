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
            this.components = new System.ComponentModel.Container();
            this.ribbonControl = new RibbonControl { Dock = DockStyle.Top };
            this.ribbonPageHome = new RibbonPage { Text = "首页" };
            this.groupCollect = new RibbonPageGroup { Text = "采集" };
            this.groupBuy = new RibbonPageGroup { Text = "购买" };
            this.groupSession = new RibbonPageGroup { Text = "会话" };
            this.groupHelp = new RibbonPageGroup { Text = "帮助" };
            this.groupStatus = new RibbonPageGroup { Text = "状态" };
            this.btnComment = new BarButtonItem { Caption = "评论采集", Name = "btnComment", Glyph = Properties.Resources.comment_32x32 };
            this.btnBuy = new BarButtonItem { Caption = "购买授权", Name = "btnBuy", Glyph = Properties.Resources.reg_32x32 };
            this.btnOrderSearch = new BarButtonItem { Caption = "订单查询", Name = "btnOrderSearch", Glyph = Properties.Resources.zoom_32x32 };
            this.btnBuyConfig = new BarButtonItem { Caption = "购买配置", Name = "btnBuyConfig", Glyph = Properties.Resources.office };
            this.btnSessionConfig = new BarButtonItem { Caption = "会话设置", Name = "btnSessionConfig", Glyph = Properties.Resources.skin };
            this.btnSessionWindow = new BarButtonItem { Caption = "会话窗口", Name = "btnSessionWindow", Glyph = Properties.Resources.link_32x32 };
            this.btnServiceQQ = new BarButtonItem { Caption = "客服QQ", Name = "btnServiceQQ", Glyph = Properties.Resources.qq_32x32 };
            this.barButtonItem1 = new BarButtonItem { Name = "barButtonItem1" };
            this.barButtonItem2 = new BarButtonItem { Name = "barButtonItem2" };
            this.barButtonItem3 = new BarButtonItem { Name = "barButtonItem3" };
            this.barButtonItem4 = new BarButtonItem { Name = "barButtonItem4" };
            this.barButtonItem5 = new BarButtonItem { Name = "barButtonItem5" };
            this.barButtonItem6 = new BarButtonItem { Name = "barButtonItem6" };
            this.barButtonItem7 = new BarButtonItem { Name = "barButtonItem7" };
            this.barButtonItem8 = new BarButtonItem { Name = "barButtonItem8" };
            this.accountInfo = new BarToggleSwitchItem { Caption = "令牌", Name = "accountInfo" };
            this.loginStatusItem = new BarStaticItem { Caption = "未登录", Name = "loginStatusItem" };
            this.barStaticItem1 = new BarStaticItem { Name = "barStaticItem1" };
            this.barStaticItem2 = new BarStaticItem { Name = "barStaticItem2" };
            this.skinRibbonGalleryBarItem = new SkinRibbonGalleryBarItem { Name = "skinRibbonGalleryBarItem" };
            this.ribbonGalleryBarItem = new RibbonGalleryBarItem { Name = "ribbonGalleryBarItem" };
            this.repositoryItemSearchControl = new RepositoryItemSearchControl();
            this.repositoryItemColorPickEdit = new RepositoryItemColorPickEdit();
            this.repositoryItemCheckedComboBoxEdit = new RepositoryItemCheckedComboBoxEdit();
            this.repositoryItemPopupContainerEdit = new RepositoryItemPopupContainerEdit();
            this.repositoryItemRadioGroup = new RepositoryItemRadioGroup();
            this.repositoryItemComboBox = new RepositoryItemComboBox();
            this.searchEditItem = new BarEditItem { Edit = this.repositoryItemSearchControl, Name = "searchEditItem" };
            this.colorPickEditItem = new BarEditItem { Edit = this.repositoryItemColorPickEdit, Name = "colorPickEditItem" };
            this.checkedComboBoxEditItem = new BarEditItem { Edit = this.repositoryItemCheckedComboBoxEdit, Name = "checkedComboBoxEditItem" };
            this.popupContainerEditItem = new BarEditItem { Edit = this.repositoryItemPopupContainerEdit, Name = "popupContainerEditItem" };
            this.radioGroupEditItem = new BarEditItem { Edit = this.repositoryItemRadioGroup, Name = "radioGroupEditItem" };
            this.comboBoxEditItem = new BarEditItem { Edit = this.repositoryItemComboBox, Name = "comboBoxEditItem" };
            this.popupMenu = new PopupMenu(this.components);
            this.dropDownButton = new DevExpress.XtraEditors.DropDownButton { Visible = false };
            this.tabControl = new XtraTabControl { Dock = DockStyle.Fill };
            this.licenseTabPage = new XtraTabPage { Text = XPageNameSpace.Name_注册登录 };
            this.commentTabPage = new XtraTabPage { Text = XPageNameSpace.Name_业务爬虫页 };
            var runLogPage = new XtraTabPage { Text = XPageNameSpace.Name_运行日志 };
            this.accountCheckTimer = new Timer(this.components) { Interval = 60000 };
            this.m_ProductSpecification = new BottomWidget();
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl();
            this.SuspendLayout();

            this.ribbonControl.Items.AddRange(new BarItem[] {
                this.btnComment, this.btnBuy, this.btnOrderSearch, this.btnBuyConfig,
                this.btnSessionConfig, this.btnSessionWindow, this.btnServiceQQ, this.barButtonItem1, this.barButtonItem2, this.barButtonItem3,
                this.barButtonItem4, this.barButtonItem5, this.barButtonItem6, this.barButtonItem7, this.barButtonItem8,
                this.accountInfo, this.loginStatusItem, this.barStaticItem1, this.barStaticItem2, this.skinRibbonGalleryBarItem, this.ribbonGalleryBarItem,
                this.searchEditItem, this.colorPickEditItem, this.checkedComboBoxEditItem, this.popupContainerEditItem, this.radioGroupEditItem, this.comboBoxEditItem });
            this.groupCollect.ItemLinks.Add(this.btnComment);
            this.groupBuy.ItemLinks.AddRange(new BarItem[] { this.btnBuy, this.btnOrderSearch, this.btnBuyConfig });
            this.groupSession.ItemLinks.AddRange(new BarItem[] { this.btnSessionConfig, this.btnSessionWindow });
            this.groupHelp.ItemLinks.Add(this.btnServiceQQ);
            this.groupStatus.ItemLinks.AddRange(new BarItem[] { this.loginStatusItem, this.accountInfo });
            this.ribbonPageHome.Groups.AddRange(new[] { this.groupCollect, this.groupBuy, this.groupSession, this.groupHelp, this.groupStatus });
            this.ribbonControl.Pages.Add(this.ribbonPageHome);
            this.btnComment.ItemClick += new ItemClickEventHandler(this.BtnComment_ItemClick);
            this.btnBuy.ItemClick += new ItemClickEventHandler(this.BtnBuy_ItemClick);
            this.btnOrderSearch.ItemClick += new ItemClickEventHandler(this.BtnOrderSearch_ItemClick);
            this.btnBuyConfig.ItemClick += new ItemClickEventHandler(this.BtnBuyConfig_ItemClick);
            this.btnSessionConfig.ItemClick += new ItemClickEventHandler(this.BtnSessionConfig_ItemClick);
            this.btnSessionWindow.ItemClick += new ItemClickEventHandler(this.BtnSessionWindow_ItemClick);
            this.btnServiceQQ.ItemClick += (s, e) => this.OpenQQ();

            this.tabControl.TabPages.AddRange(new TabPage[] { this.licenseTabPage, this.commentTabPage, runLogPage });
            this.accountCheckTimer.Tick += new System.EventHandler(this.EnableSpecification);
            this.m_ProductSpecification.Dock = DockStyle.Bottom;

            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.dropDownButton);
            this.Controls.Add(this.m_ProductSpecification);
            this.Controls.Add(this.ribbonControl);
            this.ClientSize = new System.Drawing.Size(1100, 720);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Icon = Properties.Resources.AppIcon;
            this.Name = "FrmMain";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FrmMain_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
            _instance = this;
        }
    }
}
