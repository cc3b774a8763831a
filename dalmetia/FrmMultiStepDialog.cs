/*
 * Hosts other forms as pages of a tab control. AddTabPageList wraps each given form in a new tab
 * page titled with the form's Text, and turns the form into a borderless child control that fills
 * the page. It shows each form at once if the dialog already has a window handle, and otherwise
 * waits for the dialog's Shown event. A non-empty call first clears the existing pages, so each
 * call replaces the whole set. The load handler calls it with no forms on a thread-pool task.
 */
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

        /// <summary>
        /// The getter reports true whatever value was assigned.
        /// </summary>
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

        public bool AddTabPageList(params XtraForm[] subFormList)
        {
            // An empty list returns before ClearTabPages, so existing pages stay; the load
            // handler's argument-less call ends here.
            if (subFormList.Length == 0) return true;
            ClearTabPages();
            foreach (var subForm in subFormList)
            {
                var page = new XtraTabPage { Text = subForm.Text };
                // A form must stop being top-level before it can go into another control's
                // Controls collection, or Windows Forms throws.
                subForm.TopLevel = false;
                subForm.FormBorderStyle = FormBorderStyle.None;
                subForm.Dock = DockStyle.Fill;
                page.Controls.Add(subForm);
                tabControl.TabPages.Add(page);
                // Shown with the dialog, so that ShowDialog does not take it for another window to disable.
                if (IsHandleCreated) subForm.Show(); else Shown += (sender, e) => subForm.Show();
            }
            // Every path returns true.
            return true;
        }

        void FrmMultiStepDialog_FormClosing(object sender, EventArgs e)
        {
        }

        async void FrmMultiStepDialog_Load(object sender, System.EventArgs e)
        {
            // With no forms passed, the task reaches only the empty-list check, so no control is
            // touched off the UI thread.
            await Task.Run(() => AddTabPageList());
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        void ClearTabPages()
        {
            tabControl.TabPages.Clear();
        }
    }
    #endregion FrmMultiStepDialog
}
