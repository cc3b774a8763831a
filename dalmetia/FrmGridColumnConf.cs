/*
 * Edits an ordered list of column settings, held as a JArray of JObjects with group, name and
 * visible properties. Setting hands in the caller's own array, and RebindGrid binds it to a
 * grouped grid, filtered to visible entries, after every change. The hide, move and reset handlers
 * change that array directly, so the caller sees the result with no copy step. Keys, the popup
 * menu and the bottom buttons all funnel into the same few helpers. Setting has to come before the
 * dialog is shown, because Shown rebinds and reset reads the array without a null check.
 */
namespace dalmetia
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.ComponentModel;

    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Utils;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using DevExpress.XtraGrid.Columns;
    using System.Drawing;

    /// <summary>
    /// Dialog for editing a list of grid column settings. The caller passes a JArray of JObjects
    /// through Setting, and hide and move actions edit that array in place. The grid lists only the
    /// entries whose visible value is true.
    /// </summary>
    public class FrmGridColumnConf : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The array being edited, shared by reference with the caller. It is null until Setting
        /// runs, and until then RebindGrid binds nothing and the move and hide helpers find no
        /// focused row.
        /// </summary>
        private JArray m_ColumnConf;
        /// <summary>
        /// Written only by Setting. It decides whether GetUserConf returns m_ColumnConf or builds a
        /// new array from the grid's columns.
        /// </summary>
        private bool m_IsConfSet;
        /// <summary>
        /// Run by the save button after SaveAction. Either action may be left null, and that step
        /// is then skipped.
        /// </summary>
        private Action m_ResumeAction;
        private Action m_SaveAction;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn groupColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nameColumn;
        private DevExpress.XtraGrid.Columns.GridColumn visibleColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit visibleCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryTextEdit;
        private DevExpress.XtraLayout.LayoutControl buttonLayoutControl;
        private DevExpress.XtraEditors.SimpleButton operateButton;
        private DevExpress.XtraEditors.SimpleButton hideColumnButton;
        private DevExpress.XtraEditors.SimpleButton resetButton;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraLayout.LayoutControlGroup buttonLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem tipLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem hideColumnLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem operateLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem resetLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem saveLayoutItem;
        private DevExpress.XtraEditors.LabelControl tipLabel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem deleteItem;
        private DevExpress.XtraBars.BarButtonItem moveUpItem;
        private DevExpress.XtraBars.BarButtonItem moveDownItem;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl tipLayoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup tipLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem tipLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem cancelLayoutItem;

        internal static FrmGridColumnConf ExcludeMessage;

        /// <summary>
        /// 是否排除重复列。只保留，用于调试
        /// </summary>
        public bool CheckRepeat
        {
            // The getter returns true whatever was assigned, and the setter stores nothing.
            get
            {
                return true;
            }
            set
            {

            }
        }

        public FrmGridColumnConf()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event adapter shared by Shown and the 取消 button. Cancel only rebinds. The grid rows are
        /// the array's own JObjects, so edits made before cancel stay in the array.
        /// </summary>
        void OnRebindGrid(object sender, EventArgs e)
        {
            RebindGrid();
        }

        void RebindGrid()
        {
            // Nothing is bound until Setting has supplied an array.
            if (m_ColumnConf == null)
            {
                return;
            }
            // Called after every edit to rebind the array, regenerate the columns, and re-expand
            // the groups, so filtering and grouping match the changed data.
            this.gridControl.DataSource = m_ColumnConf;
            this.gridView.PopulateColumns();
            this.gridView.RefreshData();
            this.gridView.ExpandAllGroups();
        }

        /// <summary>
        /// jarray:[{ "name":"列名", "visible":"是否显示" },{ "name":"列名", "visible":"是否显示" }]
        /// </summary>
        /// <param name="conf"></param>
        public void Setting(JArray conf)
        {
            // Keeps the caller's array by reference, not as a copy, so edits made in the dialog
            // show up in the caller's array. The flag makes GetUserConf return this same instance.
            m_ColumnConf = conf;
            // The flag is never cleared. A later Setting(null) still makes GetUserConf return
            // m_ColumnConf, which is then null.
            m_IsConfSet = true;
        }

        /// <summary>
        /// jarray:[{ "name":"列名", "visible":"是否显示" },{ "name":"列名", "visible":"是否显示" }]
        /// </summary>
        /// <returns>用户配置</returns>
        public JArray GetUserConf()
        {
            // After Setting, this returns the instance that was passed in. Without Setting, it
            // builds one entry per column of this dialog's own grid. VisibleIndex -1 marks a
            // hidden column, so visible is true for any other index.
            if (m_IsConfSet)
            {
                return m_ColumnConf;
            }
            else
            {
                var jarr = new JArray();
                for (int i = 0; i < gridView.Columns.Count; i++)
                {
                    var column = new JObject();
                    // Uses the grid column's Name, not its Caption or FieldName.
                    column["name"] = gridView.Columns[i].Name;
                    column["visible"] = gridView.Columns[i].VisibleIndex != -1;
                    jarr.Add(column);
                }
                return jarr;
            }
        }

        public Action ResumeAction
        {
            get { return m_ResumeAction; }
            set { m_ResumeAction = value; }
        }

        public Action SaveAction
        {
            get { return m_SaveAction; }
            set { m_SaveAction = value; }
        }


        /// <summary>
        /// e.Value must not be null here, since ToString is called on it. A bool true gives "True"
        /// and matches, but a string value "true" in lower case matches neither case.
        /// </summary>
        void VisibleCheckEdit_QueryCheckStateByValue(object sender, DevExpress.XtraEditors.Controls.QueryCheckStateByValueEventArgs e)
        {
            // Maps the visible values true and false to checked and unchecked. Any other value
            // is left alone, so the editor's ValueChecked and ValueUnchecked decide.
            switch (e.Value.ToString())
            {
                case "True":
                    e.CheckState = CheckState.Checked;
                    break;
                case "False":
                    e.CheckState = CheckState.Unchecked;
                    break;
            }
        }

        void GridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers data rows from 1 in the row indicator. Group rows and other special rows
            // have negative handles and keep their default text. Example: handle 0 shows "1" and
            // handle 4 shows "5".
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Attached to the view but empty, so e.Valid keeps its default and every row edit is
        /// accepted.
        /// </summary>
        void GridView_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
        }

        /// <summary>
        /// Empty as well, so the grid's default response to an invalid row stays in effect.
        /// </summary>
        void GridView_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
        }

        void RunResumeActionAndClose(object sender, EventArgs e)
        {
            // Handler of the 保存 button. It runs ResumeAction when one is set and closes the dialog
            // either way.
            if (m_ResumeAction != null)
            {
                m_ResumeAction();
            }
            this.Close();
        }

        /// <summary>
        /// Runs SaveAction only and does not close. It is attached to Click before
        /// RunResumeActionAndClose. If SaveAction throws, the rest of the Click chain does not run
        /// and the dialog stays open.
        /// </summary>
        void RunSaveAction(object sender, EventArgs e)
        {
            if (m_SaveAction != null)
            {
                m_SaveAction();
            }
        }

        /// <summary>
        /// There is no null check, so pressing 重置 before Setting throws at m_ColumnConf.Count.
        /// </summary>
        void ResetButton_Click(object sender, EventArgs e)
        {
            // Handler of 重置. Every entry becomes visible and gets an index equal to its current
            // array position, so the third entry gets index 2. Every element must be a JObject,
            // or this throws.
            for (int i = 0; i < m_ColumnConf.Count; i++)
            {
                var item = m_ColumnConf[i] as JObject;
                item["visible"] = true;
                // Writing "index" adds the property to entries that lack it. Since every entry is
                // now visible, the "[visible] = 1" filter shows all of them again once RebindGrid
                // runs.
                item["index"] = i;
            }
            RebindGrid();
        }

        void GridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys: F5 rebinds and returns at once, Delete hides the focused entry,
            // Shift+Left moves it up one place, and Shift+Right moves it down one.
            if (e.KeyCode == Keys.F5)
            {
                RebindGrid();
                return;
            }
            // Delete and Shift+Left or Shift+Right reach the same helpers as the buttons and popup
            // items. Other keys fall through untouched.
            if (e.KeyCode == Keys.Delete)
            {
                HideFocused();
            }
            else if (e.Shift && (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right))
            {
                if (e.KeyCode == Keys.Left)
                {
                    MoveFocusedUp();
                }
                else
                {
                    MoveFocusedDown();
                }
            }
        }

        void MoveFocusedDown()
        {
            // Moves the focused entry one place later in the array. Example: with A, B, C and B
            // focused, B is removed at index 1 and reinserted at 2, giving A, C, B.
            var obj = gridView.GetFocusedRow() as JObject;
            if (obj == null)
            {
                return;
            }
            var index = m_ColumnConf.IndexOf(obj);
            // The last entry cannot move down, and an entry not found in the array (-1) is left
            // alone.
            if (index < 0 || index >= m_ColumnConf.Count - 1)
            {
                return;
            }
            // After RemoveAt, the old next entry slides down to index. Inserting at index + 1
            // therefore puts obj just after it.
            m_ColumnConf.RemoveAt(index);
            m_ColumnConf.Insert(index + 1, obj);
            RebindGrid();
            // Focus is set again after rebinding so the moved entry stays selected. GetRowHandle
            // turns the array index into the grid's row handle, which can differ from the index
            // while rows are grouped.
            gridView.FocusedRowHandle = gridView.GetRowHandle(index + 1);
        }

        void MoveFocusedUp()
        {
            // Moves the focused entry one place earlier. Example: with A, B, C and C focused, the
            // result is A, C, B.
            var obj = gridView.GetFocusedRow() as JObject;
            if (obj == null)
            {
                return;
            }
            var index = m_ColumnConf.IndexOf(obj);
            // Index 0 cannot move up, and -1 means the entry is not in the array.
            if (index <= 0)
            {
                return;
            }
            m_ColumnConf.RemoveAt(index);
            m_ColumnConf.Insert(index - 1, obj);
            RebindGrid();
            // As in MoveFocusedDown, focus is restored after rebinding. It goes to the row handle
            // for the entry's new array position, so the moved entry stays selected.
            gridView.FocusedRowHandle = gridView.GetRowHandle(index - 1);
        }

        void HideColumnButton_Click(object sender, EventArgs e)
        {
            HideFocused();
        }

        /// <summary>
        /// MousePosition is in screen coordinates, which ShowPopup takes, so the menu opens at the
        /// pointer rather than at a fixed spot on the form.
        /// </summary>
        void OperateButton_Click(object sender, EventArgs e)
        {
            // The 操作 button opens the popup menu at the cursor.
            popupMenu.ShowPopup(MousePosition);
        }

        void OnMoveDown(object sender, EventArgs e)
        {
            MoveFocusedDown();
        }

        void OnMoveUp(object sender, EventArgs e)
        {
            MoveFocusedUp();
        }

        /// <summary>
        /// The warning compares the focused row handle with the last array index. MoveFocusedDown
        /// then checks the entry's real array position itself and returns silently when the entry
        /// is already last.
        /// </summary>
        void MoveDownOrWarn(object sender, EventArgs e)
        {
            // With no array or an empty one, nothing happens, and no row handle is read.
            if (m_ColumnConf == null || m_ColumnConf.Count == 0)
            {
                return;
            }
            if (gridView.FocusedRowHandle == m_ColumnConf.Count - 1)
            {
                XtraMessageBox.Show("末行列无法下移！");
                return;
            }
            MoveFocusedDown();
        }

        /// <summary>
        /// Takes no sender or event arguments, so InitializeComponent attaches it through a lambda.
        /// The warning is tied to row handle 0, and MoveFocusedUp still checks array index 0 on its
        /// own.
        /// </summary>
        void MoveUpOrWarn()
        {
            if (m_ColumnConf == null || m_ColumnConf.Count == 0)
            {
                return;
            }
            if (gridView.FocusedRowHandle == 0)
            {
                XtraMessageBox.Show("首行列无法上移！");
                return;
            }
            MoveFocusedUp();
        }

        void HideFocused()
        {
            // Hides the focused entry by setting visible to false. The "[visible] = 1" filter then
            // drops it from the grid until a reset. The entry stays in the array, so its position
            // is kept.
            var obj = gridView.GetFocusedRow() as JObject;
            if (obj == null)
            {
                return;
            }
            // The JObject is shared with the caller's array, so the hidden state is written
            // straight into the caller's data. The entry keeps its position and comes back after
            // 重置.
            obj["visible"] = false;
            RebindGrid();
        }

        void GridView_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-click on the grid opens the same popup as the 操作 button.
            if (e.Button == MouseButtons.Right)
            {
                // Shows the same menu as 操作, so 删除, 置顶 and 置底 act on the row under focus. The
                // right-click may also move focus first.
                popupMenu.ShowPopup(MousePosition);
            }
        }

        void DeleteItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Popup handlers: 删除 hides the entry, 置顶 moves it up one place, and 置底 moves it down
            // one place.
            HideFocused();
        }

        /// <summary>
        /// Moves up without a warning. At the first position MoveFocusedUp simply returns.
        /// </summary>
        void MoveUpItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveFocusedUp();
        }

        /// <summary>
        /// Moves down without a warning. At the last position MoveFocusedDown simply returns.
        /// </summary>
        void MoveDownItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MoveFocusedDown();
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
        /// Builds the grid, the popup menu and the bottom button bar. Every component stays in
        /// BeginInit until all of them are configured, and layout resumes once at the end.
        /// </summary>
        void InitializeComponent()
        {
            gridControl = new DevExpress.XtraGrid.GridControl();
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            groupColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            nameColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            visibleColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            visibleCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            repositoryTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            barManager = new DevExpress.XtraBars.BarManager();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            popupMenu = new DevExpress.XtraBars.PopupMenu();
            deleteItem = new DevExpress.XtraBars.BarButtonItem();
            moveUpItem = new DevExpress.XtraBars.BarButtonItem();
            moveDownItem = new DevExpress.XtraBars.BarButtonItem();
            buttonLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            buttonLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            operateLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            tipLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            hideColumnLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            resetLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            saveLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            cancelLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            tipLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            tipLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            tipLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            operateButton = new DevExpress.XtraEditors.SimpleButton();
            hideColumnButton = new DevExpress.XtraEditors.SimpleButton();
            resetButton = new DevExpress.XtraEditors.SimpleButton();
            saveButton = new DevExpress.XtraEditors.SimpleButton();
            cancelButton = new DevExpress.XtraEditors.SimpleButton();
            tipLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(visibleCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(buttonLayoutControl)).BeginInit();
            buttonLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(buttonLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(operateLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tipLayoutControl)).BeginInit();
            tipLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(hideColumnLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(resetLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(saveLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cancelLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tipLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tipLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tipLayoutControlItem)).BeginInit();
            SuspendLayout();
            // 
            // gridControl
            // 
            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new System.Drawing.Point(0, 0);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { visibleCheckEdit, repositoryTextEdit });
            gridControl.Size = new System.Drawing.Size(478, 364);
            gridControl.TabIndex = 0;
            gridControl.UseDisabledStatePainter = false;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.ActiveFilterString = "[visible] = 1";
            gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.PowderBlue;
            gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView.Appearance.FocusedRow.Options.UseFont = true;
            gridView.Appearance.Row.BackColor = System.Drawing.Color.Lavender;
            gridView.Appearance.Row.Options.UseBackColor = true;
            gridView.Appearance.Row.Options.UseFont = true;
            gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.LightSteelBlue;
            gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView.Appearance.SelectedRow.Options.UseFont = true;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { groupColumn, nameColumn, visibleColumn });
            gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView.GridControl = gridControl;
            gridView.GroupCount = 3;
            gridView.GroupFormat = "{1} {2}";
            gridView.GroupRowHeight = 30;
            gridView.IndicatorWidth = 30;
            gridView.Name = "gridView";
            gridView.NewItemRowText = "单击此处添加列配置";
            gridView.OptionsBehavior.AutoExpandAllGroups = true;
            gridView.OptionsCustomization.AllowFilter = false;
            gridView.OptionsCustomization.AllowGroup = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.MouseUp += GridView_MouseUp;
            gridView.CustomDrawRowIndicator += GridView_CustomDrawRowIndicator;
            gridView.ValidateRow += GridView_ValidateRow;
            gridView.InvalidRowException += GridView_InvalidRowException;
            gridView.KeyDown += GridView_KeyDown;
            // 
            // groupColumn
            // 
            groupColumn.Caption = "类目";
            // The 类目 column shows each entry's "group" property. Like 字段名, it is read-only and
            // cannot take focus, so only visibility can be edited in a cell.
            groupColumn.FieldName = "group";
            // The three columns keep these names: GetUserConf hands them out when no array was set.
            groupColumn.Name = "_PrototypeRole";
            groupColumn.OptionsColumn.AllowFocus = false;
            groupColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            groupColumn.OptionsColumn.ReadOnly = true;
            groupColumn.OptionsColumn.TabStop = false;
            // 
            // nameColumn
            // 
            nameColumn.Caption = "字段名";
            nameColumn.FieldName = "name";
            nameColumn.Name = "m_ServerRole";
            nameColumn.OptionsColumn.AllowFocus = false;
            nameColumn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            nameColumn.OptionsColumn.ReadOnly = true;
            nameColumn.OptionsColumn.TabStop = false;
            nameColumn.Width = 124;
            // 
            // visibleColumn
            // 
            visibleColumn.Caption = "可见性";
            visibleColumn.ColumnEdit = visibleCheckEdit;
            visibleColumn.FieldName = "visible";
            visibleColumn.Name = "roleRole";
            visibleColumn.OptionsColumn.AllowSize = false;
            visibleColumn.Visible = true;
            visibleColumn.VisibleIndex = 0;
            visibleColumn.Width = 70;
            // 
            // visibleCheckEdit
            // 
            visibleCheckEdit.AutoHeight = false;
            visibleCheckEdit.DisplayValueChecked = "True";
            visibleCheckEdit.DisplayValueUnchecked = "False";
            visibleCheckEdit.Name = "visibleCheckEdit";
            // A ticked box stores visible = true and an unticked box stores false. The display
            // text "True" and "False" follows the stored value.
            visibleCheckEdit.ValueChecked = true;
            visibleCheckEdit.ValueUnchecked = false;
            visibleCheckEdit.QueryCheckStateByValue += VisibleCheckEdit_QueryCheckStateByValue;
            // 
            // repositoryTextEdit
            // 
            repositoryTextEdit.AutoHeight = false;
            repositoryTextEdit.Name = "repositoryTextEdit";
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { deleteItem, moveUpItem, moveDownItem });
            // Item ids 0 to 2 are in use, so the next id handed out is 3.
            barManager.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(640, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 404);
            barDockControlBottom.Size = new System.Drawing.Size(640, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Size = new System.Drawing.Size(0, 404);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(640, 0);
            barDockControlRight.Size = new System.Drawing.Size(0, 404);
            // 
            // popupMenu
            // 
            popupMenu.ItemLinks.Add(deleteItem, true);
            popupMenu.ItemLinks.Add(moveUpItem);
            popupMenu.ItemLinks.Add(moveDownItem, true);
            popupMenu.Manager = barManager;
            popupMenu.Ribbon = null;
            // 
            // deleteItem
            // 
            deleteItem.Caption = "删除";
            deleteItem.Glyph = Properties.Resources.clear16;
            deleteItem.Id = 0;
            // Delete is also caught by the grid's KeyDown handler, and both routes end in
            // HideFocused.
            deleteItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Delete);
            deleteItem.Name = "deleteItem";
            deleteItem.ItemClick += DeleteItem_ItemClick;
            // 
            // moveUpItem
            // 
            moveUpItem.Caption = "置顶";
            moveUpItem.Glyph = Properties.Resources.up12;
            moveUpItem.Id = 1;
            moveUpItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Up | System.Windows.Forms.Keys.Shift));
            moveUpItem.Name = "moveUpItem";
            // MoveUpOrWarn moves up one place and tells the user when the first row cannot.
            // MoveUpItem_ItemClick and OnMoveUp make the same move without telling; wired too, the
            // row would move twice.
            moveUpItem.ItemClick += (s, e) => MoveUpOrWarn();
            // 
            // moveDownItem
            // 
            moveDownItem.Caption = "置底";
            moveDownItem.Glyph = Properties.Resources.down12;
            moveDownItem.Id = 2;
            moveDownItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Down | System.Windows.Forms.Keys.Shift));
            moveDownItem.Name = "moveDownItem";
            // MoveDownOrWarn likewise moves down (MoveDownItem_ItemClick and OnMoveDown are its silent twins).
            moveDownItem.ItemClick += MoveDownOrWarn;
            // 
            // buttonLayoutControl
            // 
            buttonLayoutControl.Controls.Add(tipLayoutControl);
            buttonLayoutControl.Controls.Add(operateButton);
            buttonLayoutControl.Controls.Add(hideColumnButton);
            buttonLayoutControl.Controls.Add(resetButton);
            buttonLayoutControl.Controls.Add(saveButton);
            buttonLayoutControl.Controls.Add(cancelButton);
            buttonLayoutControl.Dock = DockStyle.Bottom;
            buttonLayoutControl.Location = new System.Drawing.Point(0, 364);
            buttonLayoutControl.Name = "buttonLayoutControl";
            buttonLayoutControl.Root = buttonLayoutGroup;
            buttonLayoutControl.Size = new System.Drawing.Size(478, 75);
            buttonLayoutControl.TabIndex = 1;
            buttonLayoutControl.Text = "layoutControl1";
            // 
            // buttonLayoutGroup
            // 
            buttonLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            buttonLayoutGroup.GroupBordersVisible = false;
            buttonLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { operateLayoutItem, hideColumnLayoutItem, resetLayoutItem, saveLayoutItem, cancelLayoutItem, emptySpaceItem, tipLayoutControlItem });
            buttonLayoutGroup.Location = new System.Drawing.Point(0, 0);
            buttonLayoutGroup.Name = "buttonLayoutGroup";
            buttonLayoutGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            buttonLayoutGroup.Size = new System.Drawing.Size(478, 75);
            buttonLayoutGroup.TextVisible = false;
            // 
            // operateLayoutItem
            // 
            operateLayoutItem.Control = operateButton;
            operateLayoutItem.Location = new System.Drawing.Point(415, 0);
            operateLayoutItem.Name = "operateLayoutItem";
            operateLayoutItem.Size = new System.Drawing.Size(53, 30);
            operateLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            operateLayoutItem.TextVisible = false;
            // 
            // tipLayoutControl
            // 
            tipLayoutControl.AllowCustomizationMenu = false;
            tipLayoutControl.Controls.Add(tipLabel);
            tipLayoutControl.Location = new System.Drawing.Point(7, 37);
            tipLayoutControl.Name = "tipLayoutControl";
            tipLayoutControl.Root = tipLayoutGroup;
            tipLayoutControl.Size = new System.Drawing.Size(464, 31);
            tipLayoutControl.TabIndex = 6;
            tipLayoutControl.Text = "layoutControl2";
            // 
            // hideColumnLayoutItem
            // 
            hideColumnLayoutItem.Control = hideColumnButton;
            hideColumnLayoutItem.Location = new System.Drawing.Point(320, 0);
            hideColumnLayoutItem.Name = "hideColumnLayoutItem";
            hideColumnLayoutItem.Size = new System.Drawing.Size(95, 30);
            hideColumnLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            hideColumnLayoutItem.TextVisible = false;
            // 
            // resetLayoutItem
            // 
            resetLayoutItem.Control = resetButton;
            resetLayoutItem.Location = new System.Drawing.Point(180, 0);
            resetLayoutItem.Name = "resetLayoutItem";
            resetLayoutItem.Size = new System.Drawing.Size(85, 30);
            resetLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            resetLayoutItem.TextVisible = false;
            // 
            // saveLayoutItem
            // 
            saveLayoutItem.Control = saveButton;
            saveLayoutItem.Location = new System.Drawing.Point(90, 0);
            saveLayoutItem.Name = "saveLayoutItem";
            saveLayoutItem.Size = new System.Drawing.Size(90, 30);
            saveLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            saveLayoutItem.TextVisible = false;
            // 
            // cancelLayoutItem
            // 
            cancelLayoutItem.Control = cancelButton;
            cancelLayoutItem.Location = new System.Drawing.Point(0, 0);
            cancelLayoutItem.Name = "cancelLayoutItem";
            cancelLayoutItem.Size = new System.Drawing.Size(90, 30);
            cancelLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            cancelLayoutItem.TextVisible = false;
            // 
            // tipLayoutGroup
            // 
            tipLayoutGroup.AppearanceItemCaption.BackColor = System.Drawing.Color.AliceBlue;
            tipLayoutGroup.AppearanceItemCaption.Options.UseBackColor = true;
            tipLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            tipLayoutGroup.GroupBordersVisible = false;
            tipLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { tipLayoutItem });
            tipLayoutGroup.Location = new System.Drawing.Point(0, 0);
            tipLayoutGroup.Name = "tipLayoutGroup";
            tipLayoutGroup.Size = new System.Drawing.Size(464, 31);
            tipLayoutGroup.TextVisible = false;
            // 
            // tipLayoutItem
            // 
            tipLayoutItem.Control = tipLabel;
            tipLayoutItem.Location = new System.Drawing.Point(0, 0);
            tipLayoutItem.Name = "tipLayoutItem";
            tipLayoutItem.Size = new System.Drawing.Size(444, 18);
            tipLayoutItem.TextSize = new System.Drawing.Size(0, 0);
            tipLayoutItem.TextVisible = false;
            // 
            // emptySpaceItem
            // 
            emptySpaceItem.AllowHotTrack = false;
            emptySpaceItem.Location = new System.Drawing.Point(265, 0);
            emptySpaceItem.Name = "emptySpaceItem";
            emptySpaceItem.Size = new System.Drawing.Size(55, 30);
            emptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // tipLayoutControlItem
            // 
            tipLayoutControlItem.Control = tipLayoutControl;
            tipLayoutControlItem.Location = new System.Drawing.Point(0, 30);
            tipLayoutControlItem.Name = "tipLayoutControlItem";
            tipLayoutControlItem.Size = new System.Drawing.Size(468, 35);
            tipLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            tipLayoutControlItem.TextVisible = false;
            // 
            // operateButton
            // 
            operateButton.Cursor = System.Windows.Forms.Cursors.Hand;
            operateButton.ImageOptions.Image = Properties.Resources.down16;
            operateButton.Location = new System.Drawing.Point(415, 5);
            operateButton.Margin = new System.Windows.Forms.Padding(4);
            operateButton.Name = "operateButton";
            operateButton.Size = new System.Drawing.Size(53, 35);
            operateButton.StyleController = buttonLayoutControl;
            operateButton.TabIndex = 13;
            operateButton.Text = "操作";
            operateButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            operateButton.Click += OperateButton_Click;
            // 
            // hideColumnButton
            // 
            hideColumnButton.Cursor = System.Windows.Forms.Cursors.Hand;
            hideColumnButton.ImageOptions.Image = Properties.Resources.hideProps16;
            hideColumnButton.Location = new System.Drawing.Point(320, 5);
            hideColumnButton.Margin = new System.Windows.Forms.Padding(4);
            hideColumnButton.Name = "hideColumnButton";
            hideColumnButton.Size = new System.Drawing.Size(95, 35);
            hideColumnButton.StyleController = buttonLayoutControl;
            hideColumnButton.TabIndex = 12;
            hideColumnButton.Text = "隐藏列";
            hideColumnButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            hideColumnButton.Click += HideColumnButton_Click;
            // 
            // resetButton
            // 
            resetButton.Cursor = System.Windows.Forms.Cursors.Hand;
            resetButton.ImageOptions.Image = Properties.Resources.reload16;
            resetButton.Location = new System.Drawing.Point(180, 5);
            resetButton.Margin = new System.Windows.Forms.Padding(4);
            resetButton.Name = "resetButton";
            resetButton.Size = new System.Drawing.Size(85, 35);
            resetButton.StyleController = buttonLayoutControl;
            resetButton.TabIndex = 11;
            resetButton.Text = "重置";
            resetButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resetButton.Click += ResetButton_Click;
            // 
            // saveButton
            // 
            saveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            saveButton.ImageOptions.Image = Properties.Resources.apply16;
            saveButton.Location = new System.Drawing.Point(90, 5);
            saveButton.Margin = new System.Windows.Forms.Padding(4);
            saveButton.Name = "saveButton";
            saveButton.Size = new System.Drawing.Size(90, 35);
            saveButton.StyleController = buttonLayoutControl;
            saveButton.TabIndex = 10;
            saveButton.Text = "保存";
            saveButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // The caller's SaveAction runs first, then RunResumeActionAndClose runs ResumeAction and closes.
            saveButton.Click += RunSaveAction;
            saveButton.Click += RunResumeActionAndClose;
            // 
            // cancelButton
            // 
            cancelButton.Cursor = System.Windows.Forms.Cursors.Hand;
            cancelButton.ImageOptions.Image = Properties.Resources.x_closered16;
            cancelButton.Location = new System.Drawing.Point(5, 5);
            cancelButton.Margin = new System.Windows.Forms.Padding(4);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(80, 35);
            cancelButton.StyleController = buttonLayoutControl;
            cancelButton.TabIndex = 9;
            cancelButton.Text = "取消";
            cancelButton.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            cancelButton.Click += OnRebindGrid;
            // 
            // tipLabel
            // 
            tipLabel.AllowHtmlString = true;
            tipLabel.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            tipLabel.Appearance.Options.UseForeColor = true;
            tipLabel.Location = new System.Drawing.Point(12, 12);
            tipLabel.Name = "tipLabel";
            tipLabel.Size = new System.Drawing.Size(196, 14);
            tipLabel.StyleController = tipLayoutControl;
            tipLabel.TabIndex = 14;
            tipLabel.Text = "拖放或双击列节点可改变可见顺序";
            // 
            // FrmGridColumnConf
            // 
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(478, 439);
            Controls.Add(gridControl);
            Controls.Add(buttonLayoutControl);
            // Shown rebinds, so the array must already be set when the dialog is shown.
            Shown += OnRebindGrid;
            ((System.ComponentModel.ISupportInitialize)(gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(visibleCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(buttonLayoutControl)).EndInit();
            buttonLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(buttonLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(operateLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tipLayoutControl)).EndInit();
            tipLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(hideColumnLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(resetLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(saveLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cancelLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tipLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tipLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tipLayoutControlItem)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// These four instance methods have empty bodies, so calling them has no effect on the grid
        /// or the array.
        /// </summary>
        void VisitRole()
        {

        }
        void VerifyRole()
        {

        }
        void TestRole()
        {

        }
        void PostRole()
        {

        }

        /// <summary>
        /// Each of these static members either does nothing or returns a fixed value (true, null or
        /// 0), whatever arguments it gets. None of them reads or changes the dialog's state.
        /// </summary>
        internal static bool WriteMessage()
        {
            return true;
        }
        internal static FrmGridColumnConf FlushMessage()
        {
            return null;
        }
        internal static void UpdateMessage()
        {

        }
        internal static void AwakeMessage(object a, object b)
        {

        }
        internal static void CompareMessage(object a, object b)
        {

        }
        internal static object PrepareMessage(int mini)
        {
            return null;
        }
        internal static void EnableMessage(object a)
        {

        }
        internal static object PrintMessage(object a)
        {
            return null;
        }
        internal static object ManageMessage(object a)
        {
            return null;
        }
        internal static void ConcatMessage(object a)
        {

        }
        internal static int DestroyMessage(object a)
        {
            return 0;
        }
        internal static void RateMessage()
        {

        }
        internal static void FillMessage()
        {

        }
    }
}
