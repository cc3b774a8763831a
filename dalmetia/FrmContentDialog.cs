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

    /// <summary>
    /// Modal text-entry dialog with a caption above a memo box, a save button and a cancel button.
    /// GetInputText and GetInputList show it and return the result in one call.
    /// </summary>
    public class FrmContentDialog : DevExpress.XtraEditors.XtraForm
    {
        private SCrossPageData m_ErrorServer;

        private System.ComponentModel.IContainer _VisitorServer = null;
        private DevExpress.XtraLayout.LayoutControl m_MappingServer;
        private DevExpress.XtraLayout.LayoutControlGroup _StatusServer;
        private DevExpress.XtraEditors.MemoEdit m_WriterServer;
        private DevExpress.XtraLayout.LayoutControlItem _BroadcasterServer;
        private DevExpress.XtraEditors.SimpleButton wrapperServer;
        private DevExpress.XtraEditors.SimpleButton _CollectionServer;
        private DevExpress.XtraLayout.LayoutControlItem infoServer;
        private DevExpress.XtraLayout.LayoutControlItem m_StructServer;
        private DevExpress.XtraLayout.EmptySpaceItem m_SchemaServer;

        internal static FrmContentDialog VisitMessage;

        public SCrossPageData CrossPageData
        {
            get
            {
                return m_ErrorServer;
            }
            set
            {
                // The value must not be null, since its members are read at once. Title becomes
                // the dialog's title, TipText the caption above the memo, and Content goes into
                // the memo. Later edits reach Content only when save is pressed.
                m_ErrorServer = value;
                Text = value.Title;
                _BroadcasterServer.Text = value.TipText;
                m_WriterServer.Text = value.Content;
            }
        }

        public FrmContentDialog()
        {
            StopRole();
        }

        void CallRole(object reference, EventArgs token)
        {
            // Runs on Shown. Selecting all of the initial text lets the first keystroke replace
            // it, and focus starts in the memo rather than on a button.
            m_WriterServer.SelectAll();
            m_WriterServer.Focus();
        }

        void EnableRole()
        {
            wrapperServer.Visible = false;
            _CollectionServer.Text = "确定";
            infoServer.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            m_SchemaServer.MaxSize = new Size(214, 0);
        }

        void PublishRole(object config, EventArgs vis)
        {
            // Save handler. Content is written before the callback runs, so RefreshPageAction and
            // the caller of ShowDialog see the same text.
            if (m_ErrorServer != null)
                m_ErrorServer.Content = m_WriterServer.Text;
            if (m_ErrorServer != null && m_ErrorServer.RefreshPageAction != null)
                m_ErrorServer.RefreshPageAction(m_WriterServer.Text);
            // Setting DialogResult on a modal form closes it, so no explicit Close is needed here.
            DialogResult = DialogResult.OK;
        }

        void RestartRole(object v, EventArgs cont)
        {
            // Cancel handler, also reached by Esc through CancelButton. Content keeps the value it
            // had before the dialog opened.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 获取配置信息的方法
        /// </summary>
        public static string GetInputText(string init, string b, string state = "")
        {
            // Returns the entered text, or "" when the user cancels or leaves only whitespace. Any
            // other text is returned as typed, without trimming.
            using (FrmContentDialog frmContentDialog = new FrmContentDialog())
            {
                var cap_obj = new SCrossPageData()
                {
                    Title = init,
                    TipText = b,
                    Content = state
                };
                frmContentDialog.CrossPageData = cap_obj;
                if (frmContentDialog.ShowDialog() == DialogResult.OK)
                {
                    var input = ((SCrossPageData)frmContentDialog.CrossPageData).Content;
                    return string.IsNullOrWhiteSpace(input) ? "" : input;
                }
            }
            return "";
        }

        /// <summary>
        /// 获取配置信息的方法
        /// </summary>
        public static List<string> GetInputList(string ident, string reg, string rule = "")
        {
            // Returns the non-blank lines of the entered text. It returns null, never an empty
            // list, on cancel or when every line is blank.
            using (FrmContentDialog frmContentDialog = new FrmContentDialog())
            {
                var cap_obj = new SCrossPageData()
                {
                    Title = ident,
                    TipText = reg,
                    Content = rule
                };
                frmContentDialog.CrossPageData = cap_obj;
                if (frmContentDialog.ShowDialog() == DialogResult.OK)
                {
                    var input = ((SCrossPageData)frmContentDialog.CrossPageData).Content;
                    // Only the whole text is trimmed, not each line. Example: "a\r\n\r\n b \r\n"
                    // becomes "a\n\n b" once \r is removed and the ends are trimmed. That splits into
                    // "a", "" and " b", and blank removal leaves "a" and " b".
                    var arr = input.Replace("\r", "").Trim().Split('\n').ToList();
                    arr.RemoveAll(t => String.IsNullOrWhiteSpace(t));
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
        protected override void Dispose(bool isfirst)
        {
            // The components container is disposed only on an explicit Dispose call, not on the
            // finalizer path.
            if (isfirst)
            {
                if (_VisitorServer != null)
                {
                    _VisitorServer.Dispose();
                }
            }
            base.Dispose(isfirst);
        }


        /// <summary>
        /// Builds the layout: the memo fills the upper item, save sits bottom left, cancel bottom
        /// right, and an empty space item lies between them. Every item stays in BeginInit until
        /// its properties are set, so layout is worked out once at EndInit.
        /// </summary>
        void StopRole()
        {
            wrapperServer = new DevExpress.XtraEditors.SimpleButton();
            _CollectionServer = new DevExpress.XtraEditors.SimpleButton();
            m_MappingServer = new DevExpress.XtraLayout.LayoutControl();
            _BroadcasterServer = new DevExpress.XtraLayout.LayoutControlItem();
            _StatusServer = new DevExpress.XtraLayout.LayoutControlGroup();
            infoServer = new DevExpress.XtraLayout.LayoutControlItem();
            m_StructServer = new DevExpress.XtraLayout.LayoutControlItem();
            m_WriterServer = new DevExpress.XtraEditors.MemoEdit();
            m_SchemaServer = new DevExpress.XtraLayout.EmptySpaceItem();

            ((System.ComponentModel.ISupportInitialize)(m_MappingServer)).BeginInit();
            m_MappingServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_BroadcasterServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(_StatusServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(infoServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_StructServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_WriterServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(m_SchemaServer)).BeginInit();
            SuspendLayout();
            // 
            // wrapperServer
            // 
            wrapperServer.Cursor = System.Windows.Forms.Cursors.Hand;
            wrapperServer.Location = new System.Drawing.Point(276, 319);
            wrapperServer.MaximumSize = new System.Drawing.Size(100, 0);
            wrapperServer.Name = "wrapperServer";
            wrapperServer.Size = new System.Drawing.Size(100, 28);
            wrapperServer.StyleController = m_MappingServer;
            wrapperServer.TabIndex = 7;
            wrapperServer.Text = "取消";
            wrapperServer.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            wrapperServer.Click += RestartRole;
            // 
            // _CollectionServer
            // 
            _CollectionServer.Cursor = System.Windows.Forms.Cursors.Hand;
            _CollectionServer.Location = new System.Drawing.Point(12, 319);
            _CollectionServer.MaximumSize = new System.Drawing.Size(100, 0);
            _CollectionServer.Name = "_CollectionServer";
            _CollectionServer.Size = new System.Drawing.Size(100, 28);
            _CollectionServer.StyleController = m_MappingServer;
            _CollectionServer.TabIndex = 6;
            _CollectionServer.Text = "保存";
            _CollectionServer.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            _CollectionServer.Click += PublishRole;
            // 
            // m_MappingServer
            // 
            m_MappingServer.AllowCustomizationMenu = false;
            m_MappingServer.Controls.Add(wrapperServer);
            m_MappingServer.Controls.Add(_CollectionServer);
            m_MappingServer.Controls.Add(m_WriterServer);
            m_MappingServer.Dock = System.Windows.Forms.DockStyle.Fill;
            m_MappingServer.Location = new System.Drawing.Point(0, 0);
            m_MappingServer.Name = "m_MappingServer";
            m_MappingServer.Root = _StatusServer;
            m_MappingServer.Size = new System.Drawing.Size(388, 357);
            m_MappingServer.TabIndex = 0;
            m_MappingServer.Text = "layoutControl1";
            // 
            // _BroadcasterServer
            // 
            _BroadcasterServer.Control = m_WriterServer;
            _BroadcasterServer.Location = new System.Drawing.Point(0, 0);
            _BroadcasterServer.Name = "_BroadcasterServer";
            _BroadcasterServer.Size = new System.Drawing.Size(368, 297);
            _BroadcasterServer.Text = "layoutControlItem1";
            // TipText is drawn above the memo, not beside it.
            _BroadcasterServer.TextLocation = DevExpress.Utils.Locations.Top;
            _BroadcasterServer.TextSize = new System.Drawing.Size(0, 14);
            _BroadcasterServer.TextVisible = true;
            // 
            // _StatusServer
            // 
            _StatusServer.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            _StatusServer.GroupBordersVisible = false;
            _StatusServer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { _BroadcasterServer, infoServer, m_StructServer, m_SchemaServer });
            _StatusServer.Location = new System.Drawing.Point(0, 0);
            _StatusServer.Name = "Root";
            _StatusServer.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            _StatusServer.Size = new System.Drawing.Size(388, 357);
            _StatusServer.TextVisible = false;
            // 
            // infoServer
            // 
            infoServer.Control = wrapperServer;
            infoServer.Location = new System.Drawing.Point(264, 297);
            infoServer.Name = "infoServer";
            infoServer.Size = new System.Drawing.Size(104, 40);
            infoServer.Text = "layoutControlItem2";
            infoServer.TextSize = new System.Drawing.Size(0, 0);
            infoServer.TextVisible = false;
            // 
            // m_StructServer
            // 
            m_StructServer.Control = _CollectionServer;
            m_StructServer.Location = new System.Drawing.Point(0, 297);
            m_StructServer.Name = "m_StructServer";
            m_StructServer.Size = new System.Drawing.Size(104, 40);
            m_StructServer.TextLocation = DevExpress.Utils.Locations.Left;
            m_StructServer.TextSize = new System.Drawing.Size(0, 0);
            m_StructServer.TextVisible = false;
            // 
            // m_WriterServer
            // 
            m_WriterServer.Location = new System.Drawing.Point(12, 28);
            m_WriterServer.Name = "m_WriterServer";
            m_WriterServer.Size = new System.Drawing.Size(364, 277);
            m_WriterServer.StyleController = m_MappingServer;
            m_WriterServer.TabIndex = 0;
            // 
            // m_SchemaServer
            // 
            m_SchemaServer.AllowHotTrack = false;
            m_SchemaServer.Location = new System.Drawing.Point(104, 297);
            m_SchemaServer.Name = "m_SchemaServer";
            m_SchemaServer.Size = new System.Drawing.Size(160, 40);
            // 
            // FrmContentDialog
            // 
            AcceptButton = _CollectionServer;
            // Esc triggers the cancel handler through this button.
            CancelButton = wrapperServer;
            ClientSize = new System.Drawing.Size(388, 357);
            Controls.Add(m_MappingServer);
            Name = "FrmMsg";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // Focus and selection are applied on Shown because the memo can only take focus once
            // the form is visible.
            Shown += CallRole;
            ((System.ComponentModel.ISupportInitialize)(m_MappingServer)).EndInit();
            m_MappingServer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(_BroadcasterServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(_StatusServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(infoServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_StructServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_WriterServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(m_SchemaServer)).EndInit();
            ResumeLayout(false);
        }

        void InsertRole()
        {

        }

        /// <summary>
        /// Static constructor: runs once, before the first instance or static member of this class
        /// is used.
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
        /// Carries data into and out of the dialog. Content is the initial memo text and, after
        /// save, the entered text.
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
            /// Optional. When set, it is called with the memo text on save, before the dialog
            /// closes.
            /// </summary>
            public Action<string> RefreshPageAction { get; set; }

            static SCrossPageData FindError;
            static SCrossPageData()
            {
                // Runs once, before the first use of this nested type.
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
