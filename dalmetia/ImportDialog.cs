/*
 * Shows a DevExpress form with a title, a subtitle and a memo taken from CrossPageData, and hands
 * the memo text back through its RefreshPageAction callback. The Load handler fills the controls,
 * so CrossPageData must be assigned before the form loads. OkButton_Click and
 * ContentMemoEdit_KeyPress go through CheckContentAndConfirm, which rejects empty text or text
 * over 25 characters before reaching Confirm by way of IncludeServer. ImportDialog_KeyPress goes
 * straight to Confirm. Confirm and Cancel set DialogResult, then close and dispose the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace dalmetia
{
    public partial class ImportDialog : DevExpress.XtraEditors.XtraForm
    {
        #region 规则定义

        /// <summary>
        /// Set through CrossPageData before the form loads; Confirm sets it back to null after
        /// calling the callback.
        /// </summary>
        private SCrossPageData m_CrossPageData;

        public SCrossPageData CrossPageData
        {
            get { return m_CrossPageData; }
            set { m_CrossPageData = value; }
        }

        #endregion

        #region 控件定义

        private IContainer components;
        private LabelControl subTitleLabel;
        private SimpleButton okButton;
        private MemoEdit contentMemoEdit;
        private SimpleButton importButton;
        private SimpleButton cancelButton;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public ImportDialog()
        {
            //// 初始化控件
            InitializeComponent();
        }

        #endregion

        #region 方法定义

        /// <summary>
        /// Fills the dialog from CrossPageData when the handler fires, so CrossPageData must be set
        /// by then. The memo is editable when Content is null or empty and read-only otherwise.
        /// </summary>
        private void ImportDialog_Load(object sender, EventArgs e)
        {
            this.Text = m_CrossPageData.Title;
            subTitleLabel.Text = m_CrossPageData.SubTitle;
            contentMemoEdit.Text = m_CrossPageData.Content;
            contentMemoEdit.Properties.ReadOnly = !string.IsNullOrEmpty(m_CrossPageData.Content);
        }

        protected void InitWindow()
        {
        }


        /// <summary>
        /// Confirm path. The callback gets the memo text.
        /// </summary>
        private void Confirm(object sender, EventArgs e)
        {
            // Null if never set or already cleared by an earlier confirm; either way the dialog
            // still closes with Yes.
            if (m_CrossPageData != null)
            {
                if (m_CrossPageData.RefreshPageAction != null)
                {
                    m_CrossPageData.RefreshPageAction(contentMemoEdit.Text);
                }
                // Clearing the reference means a later Confirm call, such as a second queued
                // BeginInvoke, does not call the callback again.
                m_CrossPageData = null;
            }
            // Setting DialogResult makes a ShowDialog call return Yes.
            this.DialogResult = DialogResult.Yes;
            this.Close();
            // Dispose releases the designer components container through the override below.
            Dispose();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
            Dispose();
        }

        #endregion

        #region 方法定义

        private void CheckContentAndConfirm(object sender, EventArgs e)
        {
            // Empty text is checked before length: 26 characters fail the second check, and 25
            // pass.
            if (contentMemoEdit.Text == "")
            {
                XtraMessageBox.Show(this, "主题名称不能为空！");
                // Focus returns to the memo and the dialog stays open so the text can be
                // corrected.
                ActiveControl = contentMemoEdit;
                contentMemoEdit.Focus();
            }
            else if (contentMemoEdit.Text.Length > 25)
            {
                XtraMessageBox.Show(this, "主题名称过长:" + contentMemoEdit.Text);
                ActiveControl = contentMemoEdit;
                contentMemoEdit.Focus();
            }
            else
            {
                // IncludeServer does not read its argument and only calls Confirm.
                IncludeServer("UnionModel");
            }
        }

        private void ContentMemoEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 13 is the carriage return that the Enter key produces.
            if (e.KeyChar == 13)
            {
                // BeginInvoke queues the check to run after the current key event has finished,
                // not inside it.
                this.BeginInvoke((EventHandler)CheckContentAndConfirm);
            }
        }

        private void ImportDialog_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Goes straight to Confirm with no empty-text or length check.
                this.BeginInvoke((EventHandler)Confirm);
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Same queued validation path as Enter in the memo.
            this.BeginInvoke((EventHandler)CheckContentAndConfirm);
        }

        #endregion
        /// <summary>
        /// Disposes the components container only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && null != components)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 执行方法


        #region AdaptorClient3

        private void ChangeServer()
        {
        }

        #endregion

        #region AdaptorClient4

        private void FindServer()
        {
        }
        #endregion

        #region AdaptorClient5

        /// <summary>
        /// Forwards to Confirm with the form as sender; instance is not read.
        /// </summary>
        private void IncludeServer(string instance)
        {
            Confirm(this, EventArgs.Empty);
        }
        #endregion

        #region AdaptorClient6


        private void DeleteServer()
        {
        }

        #endregion

        #endregion
    }

}
