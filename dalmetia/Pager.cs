/*
 * Drives a page navigation bar. It keeps a zero-based current page index, derives the page count
 * from RecordCount and PageSize, and enables or disables the first, previous, next and last
 * buttons to match. Every page change goes through RefreshData, which stores the index, updates
 * the buttons and raises PageChanged, so the owner loads that page's data in its handler.
 * InitPageInfo takes the record total and resets to the first page. A combo box raises
 * ExportCurrent or ExportAll and leaves the export itself to the handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using dalmetia.Common;

namespace dalmetia
{
    /// <summary>
    /// 分页控件,支持导出当前页或全部页的数据
    /// </summary>
    public partial class Pager : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Zero-based and written only through RefreshData, which does no range check; the
        /// navigation handlers clamp the index before assigning it.
        /// </summary>
        private int m_CurrentPageIndex;
        /// <summary>
        /// Holds the last computed page count and is rewritten on each read of PageCount.
        /// </summary>
        private int m_PageCount;
        /// <summary>
        /// Records per page; values of 0 or below are treated as 1 when the page count is computed.
        /// </summary>
        private int m_PageSize = 50;
        private int m_RecordCount;
        /// <summary>
        /// UpdateButtonState sets this to whether the current page is at or before the first page.
        /// </summary>
        private bool m_IsFirstPage;
        private DevExpress.XtraEditors.LabelControl lblRecordInfo;
        private DevExpress.XtraEditors.TextEdit txtPageIndex;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnFirst;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevExpress.XtraEditors.SimpleButton btnLast;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.ComboBoxEdit cboExport;
        private DevExpress.XtraEditors.LabelControl lblPageCount;
        /// <summary>
        /// Set only through SetPagerInfo; the public PagerInfo property is read-only.
        /// </summary>
        private PagerInfo m_PagerInfo;
        private System.ComponentModel.Container components;
        private static Pager s_LastCreated;

        #region 构造函数(初始化页面记录显示条数为50)

        public Pager()
        {
            InitializeComponent();

            // Raises the go button's Click once the designer layout exists, before any record
            // count is known.
            btnGo.PerformClick();
        }

        #endregion
        #region 属性

        #region SetPagerInfo - 分页信息

        public PagerInfo PagerInfo
        {
            get { return m_PagerInfo; }
        }

        void SetPagerInfo(PagerInfo pagerInfo)
        {
            this.m_PagerInfo = pagerInfo;
        }

        #endregion
        #region PageSize - 设置或获取一页中显示的记录数目

        [Category("自定义")]
        [DefaultValue(50)]
        [Description("设置或获取一页中显示的记录数目")]
        public int PageSize {
            get
            {
                return m_PageSize;
            }

            set
            {
                // Changing the page size does not recompute the page count or the buttons;
                // InitPageInfo or a page change does that.
                m_PageSize = value;
            }
        }

        #endregion
        #region PageCount - 获取记录总页数

        [Category("自定义")]
        [DefaultValue(0)]
        [Description("获取记录总页数")]
        public int PageCount {
            get
            {
                // Ceiling division with at least one page. 101 records at 50 per page gives 101 /
                // 50 = 2 with remainder 1, so 3 pages; 0 records gives 0, which is raised to 1.
                int pageSize = this.m_PageSize > 0 ? this.m_PageSize : 1;
                m_PageCount = this.m_RecordCount / pageSize;

                if (this.m_RecordCount % pageSize != 0)
                    ++m_PageCount;
                if (m_PageCount == 0)
                    m_PageCount = 1;

                // Each read also updates the page count label, so UpdateButtonState and the
                // navigation handlers keep it current as a side effect.
                this.lblPageCount.Text = m_PageCount.ToString();
                return m_PageCount;
            }
        }

        #endregion
        #region RecordCount - 设置或获取记录总数

        [Category("自定义")]
        [Description("设置或获取记录总数")]
        public int RecordCount
        {
            get
            {
                return this.m_RecordCount;
            }

            set
            {
                // Storing the total alone leaves the label and buttons as they were until
                // InitPageInfo calls LoadPage.
                this.m_RecordCount = value;
            }
        }

        #endregion
        #region CurrentPageIndex - 当前的页面索引, 开始为0

        [Category("自定义")]
        [Browsable(false)]
        [DefaultValue(0)]
        [Description("当前的页面索引, 开始为0")]
        public int CurrentPageIndex
        {
            get
            {
                return m_CurrentPageIndex;
            }
            set
            {
                // Assigning always goes through RefreshData, which raises PageChanged even when
                // the index is unchanged.
                this.RefreshData(value);
            }
        }

        #endregion

        #endregion

        #region 事件

        #region PageChanged - 分页改变事件

        [Category("自定义")]
        [Description("页面改变事件")]
        public event PageChangedEventHandler PageChanged;

        #endregion

        #region 导出事件（导出当前页、导出全部页）

        [Category("自定义")]
        [Description("导出当前页事件")]
        public event ExportCurrentEventHandler ExportCurrent;

        [Description("导出全部页事件")]
        [Category("自定义")]
        public event ExportAllEventHandler ExportAll;

        /// <summary>
        /// Choosing "导出当前页" or "导出全部页" in the export combo raises that export. The combo then
        /// goes back to its caption so the same entry can be chosen again.
        /// </summary>
        void OnExport(object sender, EventArgs e)
        {
            // The index is read before the reset below, which sets SelectedIndex to 0. Index 0 is
            // the caption, and any index from 2 up counts as export-all.
            int index = this.cboExport.SelectedIndex;
            if (index <= 0)
                return;
            this.cboExport.SelectedIndex = 0;
            if (index == 1)
            {
                if (this.ExportCurrent != null)
                    this.ExportCurrent(this, e);
            }
            else if (this.ExportAll != null)
                this.ExportAll(this, e);
        }

        #endregion
        #endregion


        #region UpdateButtonState - 设置按钮(上一页、下一页)的可用状态

        void UpdateButtonState()
        {
            // With FirstPageId 0 and a single page, both tests are true and all four buttons are
            // disabled. With 3 pages and index 2, only next and last are disabled.
            this.m_IsFirstPage = this.CurrentPageIndex <= Pager.NameSpaceEx.FirstPageId;
            this.btnFirst.Enabled = !this.m_IsFirstPage;
            btnPrevious.Enabled = !this.m_IsFirstPage;

            bool isLastPage = this.CurrentPageIndex >= this.PageCount - 1;
            this.btnNext.Enabled = !isLastPage;
            this.btnLast.Enabled = !isLastPage;
        }

        #endregion
        #region OnPageChanged - 触发PageChanged事件
        /// <summary>
        /// 触发PageChanged事件
        /// </summary>
        protected virtual void OnPageChanged(EventArgs e) { if (this.PageChanged != null) this.PageChanged(this, e); }
        #endregion
        #region ShowExportButton - 是否显示导出按钮。

        [Category("自定义")]
        [DefaultValue(true)]
        [Description("是否显示导出按钮。")]
        public bool ShowExportButton
        {
            // Shows or hides only the export combo box.
            get { return cboExport.Visible; }
            set { cboExport.Visible = value; }
        }

        #endregion

        #region 资源销毁

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region InitPageInfo - 处理分页信息的方法(无论外部如何进行数据查询——分页,均应该调用此方法来初始化分页信息)
        /// <summary>
        /// 处理分页信息的方法(无论外部如何进行数据查询——分页,均应该调用此方法来初始化分页信息)
        /// </summary>
        /// <param name="recordCount">合法的数据记录数,因为控件处理之前,应该规范无用的数据</param>
        public void InitPageInfo(int recordCount) { this.RecordCount = recordCount; LoadPage(); }
        #endregion
        #region LoadPage - 加载PageControl

        /// <summary>
        /// Going through CurrentPageIndex raises PageChanged for page 0, so the owner reloads the
        /// first page after every InitPageInfo.
        /// </summary>
        void LoadPage() { this.CurrentPageIndex = Pager.NameSpaceEx.FirstPageId; UpdateButtonState(); }

        #endregion
        #region RefreshData - 刷新数据

        /// <summary>
        /// Any integer is accepted, including negative values or values past the last page; callers
        /// are the ones that keep the index in range.
        /// </summary>
        public void RefreshData(int pageIndex) { this.m_CurrentPageIndex = pageIndex; UpdateButtonState(); this.OnPageChanged(null); }

        #endregion
        #region OnFirstPage - 设置第一页

        private void OnFirstPage(object sender, EventArgs e) { this.CurrentPageIndex = Pager.NameSpaceEx.FirstPageId; }

        #endregion
        #region OnPreviousPage - 上一页

        void OnPreviousPage(object sender, EventArgs e)
        {
            // Stays at page 0 when already there, but PageChanged is still raised.
            this.CurrentPageIndex = (CurrentPageIndex - 1 < Pager.NameSpaceEx.FirstPageId)?Pager.NameSpaceEx.FirstPageId:this.CurrentPageIndex - 1;
        }

        #endregion
        #region OnNextPage - 下一页

        /// <summary>
        /// At the last page the index stays at PageCount - 1; for example, index 2 of 3 pages stays
        /// 2, and PageChanged is still raised.
        /// </summary>
        private void OnNextPage(object sender, EventArgs e) { this.CurrentPageIndex = (this.CurrentPageIndex + 1 >= this.PageCount)?this.PageCount - 1: this.CurrentPageIndex + 1; }

        #endregion
        #region OnLastPage - 跳到最后一页

        /// <summary>
        /// PageCount is at least 1, so this never assigns a negative index.
        /// </summary>
        void OnLastPage(object sender, EventArgs e) { this.CurrentPageIndex = this.PageCount - 1; }

        #endregion
        #region OnGoToPage - 跳转到指定页码

        void OnGoToPage(object sender, EventArgs e)
        {
            int pageIndex;
            // The entered page number counts from 1; one less is the zero-based index. Non-numeric
            // input and a number outside 1..PageCount are ignored.
            if (Int32.TryParse(this.txtPageIndex.Text, out pageIndex) && pageIndex >= 1 && pageIndex <= this.PageCount)
                this.CurrentPageIndex = pageIndex - 1;
        }

        #endregion
        #region OnPageIndexKeyDown - 按下Enter时发生按下跳转到指定页码按钮的事件

        /// <summary>
        /// Enter in the page box acts like clicking the go button.
        /// </summary>
        void OnPageIndexKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.btnGo.PerformClick();
        }

        #endregion
        #region OnPreviousEnabledChanged - 上一页按钮状态改变事件

        /// <summary>
        /// While on page 0, any enabled change that reaches this handler forces first and previous
        /// back to disabled. Setting them to false again when they are already false causes no
        /// further change.
        /// </summary>
        void OnPreviousEnabledChanged(object sender, EventArgs e) { if (this.CurrentPageIndex == Pager.NameSpaceEx.FirstPageId) this.btnFirst.Enabled = this.btnPrevious.Enabled = false; }

        #endregion
        #region OnNextEnabledChanged - 下一页按钮状态改变事件

        /// <summary>
        /// Does the same for the last page, where next and last are forced to disabled.
        /// </summary>
        void OnNextEnabledChanged(object sender, EventArgs e) { if (this.CurrentPageIndex == this.PageCount - 1) { this.btnNext.Enabled = this.btnLast.Enabled = false; } }

        #endregion

        #region static - 初始化

        static Pager()
        {
            PrepareCache();
            BuildCache();
        }

        #endregion
        #region Common
        public class NameSpaceEx
        {
            /// <summary>
            /// Page indexes count from this value; OnGoToPage converts the one-based number the
            /// user types into this base.
            /// </summary>
            public const int FirstPageId = 0;

            internal static Pager.NameSpaceEx Shared;

            internal static void Initialize()
            {
            }

            internal static void CreateShared()
            {
                Shared = new Pager.NameSpaceEx(); 
            }

            internal static bool IsReady()
            {
                return true;
            }

            internal static Pager.NameSpaceEx Lookup() { return null; }

            internal static void Prepare()
            {
            }

            internal static void Build()
            {
            }
        }
        #endregion
        #region Common
        internal static bool IsCacheReady() { return true; }

        internal static Pager LookupInstance() { return null; }

        internal static void ApplyItem(object value, int index)
        {
        }

        internal static void RemoveItem(object value, int length)
        {
        }

        internal static void CopyItem(object source, object target)
        {
        }

        internal static int GetItemIndex(object value) { return 0; }

        internal static int CalcItemSize(object value) { return 0; }

        internal static void BuildCache()
        {
        }

        internal static object LookupItem(int index) { return null; }

        internal static object MoveItem(object value) { return null; }

        internal static void DefineItem(object first, object second)
        {
        }

        internal static object InsertItem(object value) { return null; }

        internal static void ApplyItems(object first, object second, object third)
        {
        }

        internal static void AddItems(object first, object second, object third)
        {
        }

        internal static void PrepareCache()
        {
        }
        #endregion
    }
}
