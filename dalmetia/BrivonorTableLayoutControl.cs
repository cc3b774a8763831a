/*
 * Builds a two-column form layout, with captions in an auto-sized left column and content
 * stretched over a right column that takes the remaining width. Each Add method first calls
 * AddRow, which appends an auto-sized row and returns its index, then places controls in that row,
 * spanning both columns where asked. ClearControls resets the rows so numbering starts again at 0.
 * A static constructor runs once before the class is first used.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;

namespace dalmetia
{
    public class BrivonorTableLayoutControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region 成员

        /// <summary>
        /// Controls added directly through this property bypass AddRow and get no row style from
        /// it.
        /// </summary>
        public ScrollTableLayoutPanel xTableLayoutPanel => tableLayoutPanel;

        private bool isDebug = false;
        public bool IsDebug
        {
            get => isDebug;
            set => isDebug = value;
        } 
        /// <summary>
        /// On load, IsDebug shows the table's cell borders.
        /// </summary>
        private void BrivonorTableLayoutControl_Load(System.Object sender, System.EventArgs e)
        {
            // Read only here, at Load, so IsDebug must be set before the control is first shown;
            // later changes don't alter the borders.
            tableLayoutPanel.CellBorderStyle = isDebug ? TableLayoutPanelCellBorderStyle.Single : TableLayoutPanelCellBorderStyle.None;
        }
        #endregion

        #region 构造函数
        public BrivonorTableLayoutControl() { InitializeComponent(); }
        #endregion

        #region 方法

        /// <summary>
        /// Adds a row: the caption on the left, the control stretched over the right column.
        /// </summary>
        public void AddContent(string caption, Control control)
        {
            int row = AddRow();
            // The caption is anchored right so it sits against its content, however wide the
            // longest caption makes column 0.
            tableLayoutPanel.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right }, 0, row);
            // Overwrites any anchor the caller set; Left and Right together stretch the control
            // across column 1.
            control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel.Controls.Add(control, 1, row);
        }

        /// <summary>
        /// Adds a row holding a separator line across both columns.
        /// </summary>
        public void AddHLine()
        {
            HLine line = new HLine { Height = 9, Offset = 4, Dock = DockStyle.Fill };
            tableLayoutPanel.Controls.Add(line, 0, AddRow());
            tableLayoutPanel.SetColumnSpan(line, 2);
        }

        /// <summary>
        /// Adds a row holding the control across both columns.
        /// </summary>
        public void AddSpanControl(Control control)
        {
            control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel.Controls.Add(control, 0, AddRow());
            tableLayoutPanel.SetColumnSpan(control, 2);
        }

        /// <summary>
        /// Adds a row with a bold heading, starting in column x.
        /// </summary>
        public void AddCategory(String caption, int x = 0)
        {
            Label lbl = new Label { Text = caption, AutoSize = true, Padding = new Padding(0, 6, 0, 2) };
            lbl.Font = new System.Drawing.Font(lbl.Font, System.Drawing.FontStyle.Bold);
            tableLayoutPanel.Controls.Add(lbl, x, AddRow());
            // The span is 2 - x: x 0 covers both columns and x 1 only the right one. A larger x
            // gives a span below 1, which SetColumnSpan rejects.
            tableLayoutPanel.SetColumnSpan(lbl, 2 - x);
        }

        /// <summary>
        /// Removes every row; the controls themselves are left to their owners.
        /// </summary>
        public void ClearControls()
        {
            // Controls.Clear only detaches; clearing RowStyles and RowCount as well makes the next
            // AddRow return 0 with no leftover styles.
            tableLayoutPanel.Controls.Clear();
            tableLayoutPanel.RowStyles.Clear();
            tableLayoutPanel.RowCount = 0;
        }

        private int AddRow()
        {
            tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            // Post-increment returns the old count, which is the new row's index: on an empty
            // table it returns 0 and RowCount becomes 1. The style is added first so RowStyles
            // keeps pace with RowCount.
            return tableLayoutPanel.RowCount++;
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
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Column 0 auto-sizes to the widest caption and column 1 at 100 percent takes the rest;
        /// RowCount 0 leaves the table empty until the Add methods run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel = new ScrollTableLayoutPanel();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 0;
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // BrivonorTableLayoutControl
            // 
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "BrivonorTableLayoutControl";
            this.Size = new System.Drawing.Size(400, 300);
            this.Load += new System.EventHandler(this.BrivonorTableLayoutControl_Load);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components;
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
                    // default shares this branch, so any state outside 1, 2 and 3 also calls
                    // StopInfo and moves to 3, which keeps the loop from running forever.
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



        private ScrollTableLayoutPanel tableLayoutPanel;
        /// <summary>
        /// Each of these static members does nothing or returns a fixed true or null, whatever its
        /// argument.
        /// </summary>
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
