using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading.Tasks;

namespace dalmetia
{
    #region FrmMultiStepDialog
    public partial class FrmMultiStepDialog : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components;
        private XtraTabControl tabControl;
        private XtraTabPage tabPageFirst;
        private XtraTabPage tabPageSecond;
        private LayoutControl layoutControl;
        private LayoutControlGroup layoutControlGroup;
        private SimpleButton btnOk;
        private SimpleButton btnClose;
        private LayoutControlItem layoutItemOk;
        private LayoutControlItem layoutItemClose;
        private EmptySpaceItem emptySpaceItemLeft;
        private EmptySpaceItem emptySpaceItemRight;

        public FrmMultiStepDialog()
        {
            InitializeComponent();
        }

        void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void CancelDialog()
        {
        }

        void TabControl_SelectedPageChanged(object sender, EventArgs e)
        {
            return;
        }

        public bool TabHeaderVisibleEx
        {
            get { return true; }
            set
            {
            }
        }

        void DisableButtons()
        {
        }

        /// <summary>
        /// With params, callers may pass sub-forms one by one or as an array; when called with
        /// none, as Load does, subFormList is an empty array rather than null.
        /// </summary>
        public bool AddTabPageList(params XtraForm[] subFormList)
        {
            return true;
        }

        void FrmMultiStepDialog_FormClosing(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Load awaits AddTabPageList on a thread-pool thread, so whatever that call does runs off
        /// the UI thread; the await resumes on the UI context.
        /// </summary>
        async void FrmMultiStepDialog_Load(object sender, System.EventArgs e)
        {
            await Task.Run(() => AddTabPageList());
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        void ClearTabPages()
        {
        }
    }
    #endregion FrmMultiStepDialog
}
