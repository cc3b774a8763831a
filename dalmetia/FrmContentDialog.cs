/*
 * A modal form that shows a titled prompt with a multi-line memo and returns what the user typed.
 * GetInputText and GetInputList build an SCrossPageData, assign it through CrossPageData so its
 * title, caption and text reach the controls, show the dialog, and read Content back only when the
 * result is OK. Saving copies the memo into that shared SCrossPageData and calls its
 * RefreshPageAction. Cancelling leaves Content untouched, and the helpers then return their empty
 * or null fallback.
 */
namespace dalmetia
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    using DevExpress.XtraGrid.Columns;
    using Newtonsoft.Json.Linq;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    public class FrmContentDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null until CrossPageData is assigned, which is why the save handler checks it
        /// before writing.
        /// </summary>
        private SCrossPageData m_CrossPageData;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        private DevExpress.XtraEditors.MemoEdit contentMemoEdit;
        private DevExpress.XtraLayout.LayoutControlItem contentLayoutItem;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraLayout.LayoutControlItem cancelLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem saveLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;

        internal static FrmContentDialog VisitMessage;

        public SCrossPageData CrossPageData
        {
            get
            {
                return m_CrossPageData;
            }
            set
            {
                // The value must not be null, since its members are read at once. Title becomes
                // the dialog's title, TipText the caption above the memo, and Content goes into
                // the memo. Later edits reach Content only when save is pressed.
                m_CrossPageData = value;
                Text = value.Title;
                contentLayoutItem.Text = value.TipText;
                contentMemoEdit.Text = value.Content;
            }
        }

        public FrmContentDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the form first appears, so the memo exists on screen. Selecting everything
        /// before focusing lets the user's first keystroke replace the preset content.
        /// </summary>
        void FrmContentDialog_Shown(object sender, EventArgs e)
        {
            contentMemoEdit.SelectAll();
            contentMemoEdit.Focus();
        }

        /// <summary>
        /// Hides the cancel button and collapses its layout item so its slot takes no space. It
        /// also relabels the save button and limits the width of the empty space beside it.
        /// </summary>
        void ShowOkButtonOnly()
        {
            cancelButton.Visible = false;
            saveButton.Text = "确定";
            cancelLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            emptySpaceItem.MaxSize = new Size(214, 0);
        }

        /// <summary>
        /// Content is written first, then the callback gets the same raw text, untrimmed and
        /// possibly blank. Setting DialogResult to OK then closes the modal form, so ShowDialog
        /// returns OK to the helpers.
        /// </summary>
        void SaveButton_Click(object sender, EventArgs e)
        {
            if (m_CrossPageData != null)
                m_CrossPageData.Content = contentMemoEdit.Text;
            if (m_CrossPageData != null && m_CrossPageData.RefreshPageAction != null)
                m_CrossPageData.RefreshPageAction(contentMemoEdit.Text);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Because this button is the form's CancelButton, pressing Escape also ends up here.
        /// </summary>
        void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 获取配置信息的方法
        /// </summary>
        public static string GetInputText(string title, string tipText, string content = "")
        {
            // Content is read inside the using block, before the form is disposed.
            using (FrmContentDialog frmContentDialog = new FrmContentDialog())
            {
                frmContentDialog.CrossPageData = new SCrossPageData()
                {
                    Title = title,
                    TipText = tipText,
                    Content = content
                };
                if (frmContentDialog.ShowDialog() == DialogResult.OK)
                {
                    var input = frmContentDialog.CrossPageData.Content;
                    // Whitespace-only input such as "   " becomes "". Cancelling also yields "",
                    // so a caller cannot tell a cancel from a blank entry.
                    return string.IsNullOrWhiteSpace(input) ? "" : input;
                }
            }
            return "";
        }

        /// <summary>
        /// 获取配置信息的方法
        /// </summary>
        public static List<string> GetInputList(string title, string tipText, string content = "")
        {
            using (FrmContentDialog frmContentDialog = new FrmContentDialog())
            {
                frmContentDialog.CrossPageData = new SCrossPageData()
                {
                    Title = title,
                    TipText = tipText,
                    Content = content
                };
                if (frmContentDialog.ShowDialog() == DialogResult.OK)
                {
                    var input = frmContentDialog.CrossPageData.Content;
                    // Worked example: "a\r\n\r\n b \r\n" has its \r removed to give "a\n\n b \n".
                    // Trim gives "a\n\n b", and the split gives ["a", "", " b"]. RemoveAll then
                    // leaves ["a", " b"], with inner lines keeping their own spaces.
                    var arr = input.Replace("\r", "").Trim().Split('\n').ToList();
                    arr.RemoveAll(t => String.IsNullOrWhiteSpace(t));
                    // A list that is empty after filtering falls through to null, the same result
                    // as a cancel.
                    if (arr.Count > 0)
                    {
                        return arr;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Lays out the memo with its caption on top, and a bottom row of save, empty space and
        /// cancel inside 10-pixel padding. The BeginInit/EndInit and Suspend/Resume pairs hold off
        /// layout until every property is set. AcceptButton and CancelButton bind Enter and Escape
        /// to the two buttons.
        /// </summary>
        void InitializeComponent()
        {
            cancelButton = new DevExpress.XtraEditors.SimpleButton();
            saveButton = new DevExpress.XtraEditors.SimpleButton();
            layoutControl = new DevExpress.XtraLayout.LayoutControl();
            contentLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            cancelLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            saveLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            contentMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();

            ((System.ComponentModel.ISupportInitialize)(layoutControl)).BeginInit();
            layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(contentLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cancelLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(saveLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(contentMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem)).BeginInit();
            SuspendLayout();
            // 
            // cancelButton
            // 
            cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            cancelButton.Location = new System.Drawing.Point(276, 319);
            cancelButton.MaximumSize = new System.Drawing.Size(100, 0);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(100, 28);
            cancelButton.StyleController = layoutControl;
            cancelButton.TabIndex = 7;
            cancelButton.Text = "取消";
            cancelButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cancelButton.Click += CancelButton_Click;
            // 
            // saveButton
            // 
            saveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            saveButton.Location = new System.Drawing.Point(12, 319);
            saveButton.MaximumSize = new System.Drawing.Size(100, 0);
            saveButton.Name = "saveButton";
            saveButton.Size = new System.Drawing.Size(100, 28);
            saveButton.StyleController = layoutControl;
            saveButton.TabIndex = 6;
            saveButton.Text = "保存";
            saveButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            saveButton.Click += SaveButton_Click;
            // 
            // layoutControl
            // 
            layoutControl.AllowCustomizationMenu = false;
            layoutControl.Controls.Add(cancelButton);
            layoutControl.Controls.Add(saveButton);
            layoutControl.Controls.Add(contentMemoEdit);
            layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl.Location = new System.Drawing.Point(0, 0);
            layoutControl.Name = "layoutControl";
            layoutControl.Root = layoutControlGroup;
            layoutControl.Size = new System.Drawing.Size(388, 357);
            layoutControl.TabIndex = 0;
            layoutControl.Text = "layoutControl1";
            // 
            // contentLayoutItem
            // 
            contentLayoutItem.Control = contentMemoEdit;
            contentLayoutItem.Location = new System.Drawing.Point(0, 0);
            contentLayoutItem.Name = "contentLayoutItem";
            contentLayoutItem.Size = new System.Drawing.Size(368, 297);
            contentLayoutItem.Text = "layoutControlItem1";
            contentLayoutItem.TextLocation = DevExpress.Utils.Locations.Top;
            contentLayoutItem.TextSize = new System.Drawing.Size(0, 14);
            contentLayoutItem.TextVisible = true;
            // 
            // layoutControlGroup
            // 
            layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup.GroupBordersVisible = false;
            layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { contentLayoutItem, cancelLayoutItem, saveLayoutItem, emptySpaceItem });
            layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup.Name = "Root";
            layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            layoutControlGroup.Size = new System.Drawing.Size(388, 357);
            layoutControlGroup.TextVisible = false;
            // 
            // cancelLayoutItem
            // 
            cancelLayoutItem.Control = cancelButton;
            cancelLayoutItem.Location = new System.Drawing.Point(264, 297);
            cancelLayoutItem.Name = "cancelLayoutItem";
            cancelLayoutItem.Size = new System.Drawing.Size(104, 40);
            cancelLayoutItem.Text = "layoutControlItem2";
            cancelLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            cancelLayoutItem.TextVisible = false;
            // 
            // saveLayoutItem
            // 
            saveLayoutItem.Control = saveButton;
            saveLayoutItem.Location = new System.Drawing.Point(0, 297);
            saveLayoutItem.Name = "saveLayoutItem";
            saveLayoutItem.Size = new System.Drawing.Size(104, 40);
            saveLayoutItem.TextLocation = DevExpress.Utils.Locations.Left;
            saveLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            saveLayoutItem.TextVisible = false;
            // 
            // contentMemoEdit
            // 
            contentMemoEdit.Location = new System.Drawing.Point(12, 28);
            contentMemoEdit.Name = "contentMemoEdit";
            contentMemoEdit.Size = new System.Drawing.Size(364, 277);
            contentMemoEdit.StyleController = layoutControl;
            contentMemoEdit.TabIndex = 0;
            // 
            // emptySpaceItem
            // 
            emptySpaceItem.AllowHotTrack = false;
            emptySpaceItem.Location = new System.Drawing.Point(104, 297);
            emptySpaceItem.Name = "emptySpaceItem";
            emptySpaceItem.Size = new System.Drawing.Size(160, 40);
            // 
            // FrmContentDialog
            // 
            AcceptButton = saveButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(388, 357);
            Controls.Add(layoutControl);
            Name = "FrmMsg";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Shown += FrmContentDialog_Shown;
            ((System.ComponentModel.ISupportInitialize)(layoutControl)).EndInit();
            layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(contentLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cancelLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(saveLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(contentMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem)).EndInit();
            ResumeLayout(false);
        }

        void InsertRole()
        {

        }

        /// <summary>
        /// Runs once, before the type is first used, calling OrderMessage, RestartMessage and
        /// ReflectMessage in that order.
        /// </summary>
        static FrmContentDialog()
        {
            new Action[] { OrderMessage, RestartMessage, ReflectMessage }.ToList().ForEach(t => t());
        }

        internal static bool PopMessage()
        {
            return true;
        }

        internal static FrmContentDialog CalculateMessage()
        {
            return null;
        }

        internal static void RestartMessage()
        {

        }
        internal static object InstantiateMessage(object a)
        {
            return null;
        }
        internal static object CloneMessage(object a)
        {
            return null;
        }
        internal static void TestMessage(object a, object b)
        {

        }
        internal static void InitMessage(object a, object b)
        {

        }
        internal static object RemoveMessage(object a)
        {
            return null;
        }
        internal static object CountMessage(int mini)
        {
            return null;
        }
        internal static object ViewMessage(object a)
        {
            return null;
        }
        internal static void OrderMessage()
        {

        }
        internal static void ReflectMessage()
        {

        }
        /// <summary>
        /// Carries data both ways between caller and dialog. Title, TipText and Content are read
        /// when it is assigned, and Content is overwritten on save.
        /// </summary>
        public class SCrossPageData
        {
            public SCrossPageData()
            {
            }

            public string Title { get; set; }
            public string TipText { get; set; }
            public string Content { get; set; }
            /// <summary>
            /// Optional callback that receives the saved text; when it is null, saving simply skips
            /// it.
            /// </summary>
            public Action<string> RefreshPageAction { get; set; }

            static SCrossPageData FindError;
            /// <summary>
            /// Runs once per type load, calling AssetError, DefineError and AddError in that order.
            /// </summary>
            static SCrossPageData()
            {
                var _list = new Action[] { AssetError, DefineError, AddError };
                _list.ToList().ForEach(t => t());
            }

            internal static bool ReadError()
            {
                return true;
            }

            internal static SCrossPageData MoveError()
            {
                return null;
            }

            internal static void DefineError()
            {

            }

            internal static void InsertError()
            {

            }

            internal static void AssetError()
            {

            }

            internal static void AddError()
            {

            }
        }
    }
}
