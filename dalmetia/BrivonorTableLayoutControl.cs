using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// Hosts captioned fields, category headings, separator lines and full-width controls, which
    /// callers add through the Add methods below.
    /// </summary>
    public class BrivonorTableLayoutControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region 成员

        /// <summary>
        /// Returns the inner panel field itself, so changes made through it act on this control's
        /// own layout.
        /// </summary>
        public ScrollTableLayoutPanel xTableLayoutPanel => m_Connection;

        private bool isDebug = false;
        public bool IsDebug
        {
            get => isDebug;
            set => isDebug = value;
        } 
        /// <summary>
        /// On load, IsDebug shows the table's cell borders.
        /// </summary>
        private void CallPrototype(System.Object sender, System.EventArgs e)
        {
            m_Connection.CellBorderStyle = isDebug ? TableLayoutPanelCellBorderStyle.Single : TableLayoutPanelCellBorderStyle.None;
        }
        #endregion

        #region 构造函数
        public BrivonorTableLayoutControl() { EnablePrototype(); }
        #endregion

        #region 方法

        /// <summary>
        /// Adds a row: the caption on the left, the control stretched over the right column.
        /// </summary>
        public void AddContent(string caption, Control control)
        {
            int row = AddRow();
            m_Connection.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right }, 0, row);
            control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            m_Connection.Controls.Add(control, 1, row);
        }

        /// <summary>
        /// Adds a row holding a separator line across both columns.
        /// </summary>
        public void AddHLine()
        {
            HLine line = new HLine { Height = 9, Offset = 4, Dock = DockStyle.Fill };
            m_Connection.Controls.Add(line, 0, AddRow());
            m_Connection.SetColumnSpan(line, 2);
        }

        /// <summary>
        /// Adds a row holding the control across both columns.
        /// </summary>
        public void AddSpanControl(Control control)
        {
            control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            m_Connection.Controls.Add(control, 0, AddRow());
            m_Connection.SetColumnSpan(control, 2);
        }

        /// <summary>
        /// Adds a row with a bold heading, starting in column x.
        /// </summary>
        public void AddCategory(String caption, int x = 0)
        {
            Label lbl = new Label { Text = caption, AutoSize = true, Padding = new Padding(0, 6, 0, 2) };
            lbl.Font = new System.Drawing.Font(lbl.Font, System.Drawing.FontStyle.Bold);
            m_Connection.Controls.Add(lbl, x, AddRow());
            m_Connection.SetColumnSpan(lbl, 2 - x);
        }

        /// <summary>
        /// Removes every row; the controls themselves are left to their owners.
        /// </summary>
        public void ClearControls()
        {
            m_Connection.Controls.Clear();
            m_Connection.RowStyles.Clear();
            m_Connection.RowCount = 0;
        }

        private int AddRow()
        {
            m_Connection.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            return m_Connection.RowCount++;
        }
        #endregion

        #region 加载重绘

        private bool PublishPrototype()
        {
            return true;
        }
        #endregion
        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && m_Process != null)
                m_Process.Dispose();
            base.Dispose(disposing);
        }
        private void EnablePrototype()
        {
            this.m_Process = new System.ComponentModel.Container();
            this.m_Connection = new ScrollTableLayoutPanel();
            this.SuspendLayout();
            // 
            // m_Connection
            // 
            this.m_Connection.ColumnCount = 2;
            this.m_Connection.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.m_Connection.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.m_Connection.Dock = DockStyle.Fill;
            this.m_Connection.Name = "m_Connection";
            this.m_Connection.RowCount = 0;
            this.m_Connection.TabIndex = 0;
            // 
            // BrivonorTableLayoutControl
            // 
            this.Controls.Add(this.m_Connection);
            this.Name = "BrivonorTableLayoutControl";
            this.Size = new System.Drawing.Size(400, 300);
            this.Load += new System.EventHandler(this.CallPrototype);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer m_Process;
        /// <summary>
        /// Runs once, before first use of the type. The switch walks states 2, 1, 0, 3, so the
        /// calls go RegisterInfo, StopInfo, then return. An exception here
        /// leaves the type unusable.
        /// </summary>
        static BrivonorTableLayoutControl()
        {
            int proposal = 2;
            while (true)
            {
                switch (proposal)
                {
                    case 1:
                        RegisterInfo();
                        proposal = 0;
                        continue;
                    // Any state value without its own case also lands here, then leaves through
                    // state 3.
                    case 0:
                    default:
                        StopInfo();
                        proposal= 3;
                        continue;
                    
                    case 2:
                        proposal = 1;
                        continue;
                    
                    case 3:
                        return;                      
                }
            }
        }



        private ScrollTableLayoutPanel m_Connection;
        internal static void RegisterInfo() { }
        internal static void PatchInfo() { }
        internal static bool SetupInfo() { return true; }
        internal static BrivonorTableLayoutControl ValidateInfo() { return null; }
        internal static object PostInfo(int mini) { return null; }
        internal static object CheckInfo(object a) { return null; }

        internal static BrivonorTableLayoutControl CancelInfo;
        internal static void StopInfo() { }
        #endregion
    }
}
