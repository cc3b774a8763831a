// Stand-in for DevExpress GridView: shows its GridControl's DataSource (a list, DataTable or DataView) in the control's DataGridView, one row per list item, through its Columns; raises CustomColumnDisplayText per cell and CustomColumnSort when a header click sorts. Rows can be narrowed by ActiveFilterString ("[field] = value") and the auto filter row; check-box columns (a RepositoryItemCheckEdit ColumnEdit) store what the user ticks; the focused row, the row indicator, key and mouse events and the row appearances are those of the view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Unlike DevExpress, which draws its own grid, this stub drives the WinForms DataGridView of
    /// its GridControl and fills cells on demand through CellValueNeeded. RefreshData reads the
    /// item list and field descriptors from the DataSource, rebuilds the DataGridView columns from
    /// the visible GridColumns, and recomputes order. That array maps each row handle to a list
    /// index, keeping only the rows that pass the filter, in sorted order. Cell values, focus,
    /// check toggles and tooltips all go through order, so a row handle is a position in the
    /// filtered, sorted rows, not a list index.
    /// </summary>
    public class GridView : BaseView, ISupportInitialize
    {
        private GridControl grid;
        private IList list;
        private PropertyDescriptorCollection properties;
        private int[] order = new int[0];
        private GridColumn sortColumn;
        private SortOrder sortOrder = SortOrder.None;
        private int dataUpdateCount;
        private bool columnsGenerated;
        private bool rebuildingColumns;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            Columns.Changed += (s, e) => OnColumnsChanged();
        }

        public string Name { get; set; }

        /// <summary>The grid control showing this view (setting it makes this view the control's MainView).</summary>
        public GridControl GridControl
        {
            get => grid;
            set
            {
                if (grid == value) return;
                if (value != null) value.MainView = this;
                else if (grid != null) grid.MainView = null;
            }
        }

        /// <summary>The shown columns; when empty at binding time, one column per field of the data source is added.</summary>
        public GridColumnCollection Columns { get; }

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public event CustomColumnSortEventHandler CustomColumnSort;

        /// <summary>The data source object (list item, or DataRowView) shown in row <paramref name="rowHandle"/>; null outside the rows.</summary>
        public object GetRow(int rowHandle)
        {
            if (list == null || rowHandle < 0 || rowHandle >= order.Length) return null;
            int index = order[rowHandle];
            return index < list.Count ? list[index] : null;
        }

        public void ClearSelection()
        {
            grid?.Grid.ClearSelection();
        }

        /// <summary>Holds back refreshes until the matching EndDataUpdate.</summary>
        public void BeginDataUpdate()
        {
            dataUpdateCount++;
        }

        /// <summary>Ends a BeginDataUpdate; the last one re-reads the data source.</summary>
        public void EndDataUpdate()
        {
            if (dataUpdateCount == 0) return;
            if (--dataUpdateCount == 0) RefreshData();
        }

        /// <summary>Re-reads the data source (so rows added to the list show), re-sorts and repaints.</summary>
        public void RefreshData()
        {
            if (dataUpdateCount > 0 || grid == null) return;
            if (grid.InvokeRequired) { grid.BeginInvoke(new MethodInvoker(RefreshData)); return; }

            object source = grid.DataSource;
            list = source == null ? null : ListBindingHelper.GetList(source) as IList;
            properties = source == null ? null : ListBindingHelper.GetListItemProperties(source);

            if (list != null && properties != null && (Columns.Count == 0 || columnsGenerated))
                GenerateColumns();
            RebuildGridColumns();
            Sort();

            DataGridView dgv = grid.Grid;
            if (dgv.ColumnCount > 0) dgv.RowCount = order.Length;
            else dgv.Rows.Clear();
            dgv.Invalidate();
        }

        internal void Attach(GridControl control)
        {
            if (grid == control) return;
            if (grid != null) grid.MainView = null;
            grid = control;
            DataGridView dgv = grid.Grid;
            dgv.CellValueNeeded += CellValueNeeded;
            dgv.ColumnHeaderMouseClick += ColumnHeaderMouseClick;
            HookViewEvents(dgv, true);
            RefreshData();
        }

        internal void Detach(GridControl control)
        {
            if (grid != control) return;
            DataGridView dgv = grid.Grid;
            dgv.CellValueNeeded -= CellValueNeeded;
            dgv.ColumnHeaderMouseClick -= ColumnHeaderMouseClick;
            HookViewEvents(dgv, false);
            dgv.Columns.Clear();
            grid = null;
        }

        internal void OnDataSourceChanged()
        {
            if (columnsGenerated)
            {
                rebuildingColumns = true;
                try { Columns.Clear(); }
                finally { rebuildingColumns = false; }
            }
            sortColumn = null;
            sortOrder = SortOrder.None;
            RefreshData();
        }

        internal void OnColumnsChanged()
        {
            if (rebuildingColumns) return;
            if (grid != null && grid.InvokeRequired) { grid.BeginInvoke(new MethodInvoker(OnColumnsChanged)); return; }
            columnsGenerated = false;
            RebuildGridColumns();
            if (grid != null && grid.Grid.ColumnCount > 0) grid.Grid.RowCount = order.Length;
            grid?.Grid.Invalidate();
        }

        private void GenerateColumns()
        {
            rebuildingColumns = true;
            try
            {
                Columns.Clear();
                foreach (PropertyDescriptor property in properties)
                    if (property.IsBrowsable) Columns.AddVisible(property.Name, property.DisplayName);
                columnsGenerated = true;
            }
            finally { rebuildingColumns = false; }
        }

        private void RebuildGridColumns()
        {
            if (grid == null) return;
            DataGridView dgv = grid.Grid;
            dgv.Columns.Clear();
            var shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndexForOrder).ToList();
            foreach (var column in shown)
            {
                DataGridViewColumn shownColumn = column.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                shownColumn.Name = column.FieldName;
                shownColumn.HeaderText = column.Caption.Length > 0 ? column.Caption : column.FieldName;
                shownColumn.Tag = column;
                shownColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                shownColumn.HeaderCell.SortGlyphDirection = column == sortColumn ? sortOrder : SortOrder.None;
                ApplyColumnOptions(shownColumn, column);
                dgv.Columns.Add(shownColumn);
            }
            UpdateFilterRow();
        }

        private object GetValue(int listIndex, GridColumn column)
        {
            if (list == null || properties == null || listIndex < 0 || listIndex >= list.Count) return null;
            PropertyDescriptor property = properties.Find(column.FieldName, true);
            return property?.GetValue(list[listIndex]);
        }

        private void CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= order.Length) return;
            var column = grid.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            int listIndex = order[e.RowIndex];
            object value = GetValue(listIndex, column);
            if (column.ColumnEdit is RepositoryItemCheckEdit check)
            {
                e.Value = check.GetCheckState(value) == CheckState.Checked;
                return;
            }
            string text = value == null || value is DBNull ? string.Empty : Convert.ToString(value);
            var args = new CustomColumnDisplayTextEventArgs(column, listIndex, value, text);
            CustomColumnDisplayText?.Invoke(this, args);
            e.Value = args.DisplayText;
        }

        private void ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || !OptionsCustomization.AllowSort) return;
            var column = grid.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
            // A click sorts by that one column and flips it between ascending and descending,
            // never back to unsorted. There is no Shift-click sorting by several columns and no
            // Ctrl-click clearing of the sort, both of which DevExpress offers.
            sortOrder = column == sortColumn && sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            sortColumn = column;
            foreach (DataGridViewColumn c in grid.Grid.Columns)
                c.HeaderCell.SortGlyphDirection = c.Tag == sortColumn ? sortOrder : SortOrder.None;
            Sort();
            grid.Grid.Invalidate();
        }

        /// <summary>Orders the rows by the sort column (stable: equal rows keep their list order).</summary>
        private void Sort()
        {
            int count = list?.Count ?? 0;
            var indexes = Enumerable.Range(0, count).Where(PassesFilter);
            if (sortColumn == null || sortOrder == SortOrder.None || !Columns.Contains(sortColumn))
            {
                order = indexes.ToArray();
                return;
            }
            GridColumn column = sortColumn;
            SortOrder direction = sortOrder;
            var comparer = Comparer<int>.Create((a, b) =>
            {
                object v1 = GetValue(a, column), v2 = GetValue(b, column);
                var args = new CustomColumnSortEventArgs();
                CustomColumnSort?.Invoke(this, args);
                // Every comparison raises CustomColumnSort with empty arguments, so a handler
                // cannot tell which column, rows or values are being compared. DevExpress raises
                // it only for columns whose SortMode is Custom, and passes the column and Value1
                // and Value2. Here a handled Result is still negated for descending order.
                int result = args.Handled ? args.Result : CompareValues(v1, v2);
                return direction == SortOrder.Descending ? -result : result;
            });
            order = indexes.OrderBy(i => i, comparer).ToArray();
        }

        private static int CompareValues(object v1, object v2)
        {
            if (v1 is DBNull) v1 = null;
            if (v2 is DBNull) v2 = null;
            if (v1 == null || v2 == null) return v1 == null ? (v2 == null ? 0 : -1) : 1;
            if (v1.GetType() == v2.GetType() && v1 is IComparable comparable) return comparable.CompareTo(v2);
            return string.Compare(Convert.ToString(v1), Convert.ToString(v2), StringComparison.CurrentCulture);
        }

        /// <summary>The row handle of no row (DevExpress' GridControl.InvalidRowHandle).</summary>
        public const int InvalidRowHandle = int.MinValue;

        /// <summary>
        /// Only one condition is understood. Everything after the operator is taken as a single
        /// literal, so "[a] = 1 And [b] = 2" compares field a with the text "1 And [b] = 2".
        /// DevExpress parses its whole criteria language. A string that does not match this pattern
        /// filters nothing.
        /// </summary>
        private static readonly Regex Criteria = new Regex(@"^\s*\[(?<field>[^\]]+)\]\s*(?<op>=|<>|!=)\s*(?<value>.+?)\s*$");
        private string activeFilterString = string.Empty;
        private GridOptionsBehavior optionsBehavior;
        private GridOptionsView optionsView;
        private GridViewAppearances appearance;
        private DrawFocusRectStyle? focusRectStyle;
        private int indicatorWidth = -1;
        private Panel filterRow;
        private readonly Dictionary<string, TextBox> filterBoxes = new Dictionary<string, TextBox>();

        public event MouseEventHandler MouseUp;

        public event KeyEventHandler KeyDown;

        /// <summary>Raised as each row's indicator is drawn; the handler may set the text drawn there.</summary>
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        /// <summary>Raised after a value the user changed has been stored in its row.</summary>
        public event ValidateRowEventHandler ValidateRow;

        /// <summary>Raised when a value the user changed could not be stored in its row.</summary>
        public event InvalidRowExceptionEventHandler InvalidRowException;

        public GridOptionsBehavior OptionsBehavior => optionsBehavior ?? (optionsBehavior = Watch(new GridOptionsBehavior()));

        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public GridOptionsView OptionsView => optionsView ?? (optionsView = Watch(new GridOptionsView()));

        public GridViewAppearances Appearance => appearance ?? (appearance = new GridViewAppearances((s, e) => ApplyViewSettings()));

        /// <summary>Shows only the rows meeting "[field] = value" (or &lt;&gt;); numbers and true/false compare as numbers, text without case.</summary>
        public string ActiveFilterString
        {
            get => activeFilterString;
            set { activeFilterString = value ?? string.Empty; RefreshData(); }
        }

        /// <summary>RowFocus marks the whole focused row, CellFocus only the focused cell.</summary>
        public DrawFocusRectStyle FocusRectStyle
        {
            get => focusRectStyle ?? DrawFocusRectStyle.CellFocus;
            set { focusRectStyle = value; ApplyViewSettings(); }
        }

        /// <summary>How many columns the rows are grouped by; no column of the stand-in has a group index, so rows stay ungrouped.</summary>
        public int GroupCount { get; set; }

        /// <summary>The text pattern of group rows (the stand-in draws none).</summary>
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";

        public int GroupRowHeight { get; set; } = -1;

        /// <summary>The width of the row indicator left of the rows (0: hidden; -1: the default).</summary>
        public int IndicatorWidth
        {
            get => indicatorWidth;
            set { indicatorWidth = value; ApplyViewSettings(); }
        }

        /// <summary>The prompt of the row for adding a new item; the stand-in shows no such row.</summary>
        public string NewItemRowText { get; set; } = string.Empty;

        /// <summary>The handle of the focused row (InvalidRowHandle when none); setting it focuses and selects that row.</summary>
        public int FocusedRowHandle
        {
            get
            {
                var current = grid?.Grid.CurrentCell;
                return current != null && current.RowIndex < order.Length ? current.RowIndex : InvalidRowHandle;
            }
            set
            {
                if (grid == null) return;
                DataGridView dgv = grid.Grid;
                DataGridViewColumn first = dgv.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                if (value < 0 || value >= dgv.RowCount || first == null) return;
                dgv.CurrentCell = dgv.Rows[value].Cells[first.Index];
            }
        }

        /// <summary>The data source object of the focused row; null when no row is focused.</summary>
        public object GetFocusedRow()
        {
            return GetRow(FocusedRowHandle);
        }

        /// <summary>The row handle showing the list item at <paramref name="dataSourceIndex"/>; InvalidRowHandle when it is filtered out.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            int handle = Array.IndexOf(order, dataSourceIndex);
            return handle < 0 ? InvalidRowHandle : handle;
        }

        /// <summary>Shows one column per field of the data source: a column the view already has for a field is shown
        /// (keeping its caption and editor), a field without one gets a new column.</summary>
        public void PopulateColumns()
        {
            if (grid?.DataSource == null) return;
            PropertyDescriptorCollection fields = ListBindingHelper.GetListItemProperties(grid.DataSource);
            int next = Columns.Count(c => c.Visible);
            foreach (PropertyDescriptor field in fields)
            {
                if (!field.IsBrowsable) continue;
                GridColumn column = Columns.FirstOrDefault(c => c.FieldName == field.Name);
                if (column == null) Columns.AddVisible(field.Name, field.DisplayName);
                else if (!column.Visible) column.VisibleIndex = next++;
            }
        }

        /// <summary>Opens all group rows; the stand-in shows no group rows (every row is always shown), so it repaints.</summary>
        public void ExpandAllGroups()
        {
            grid?.Grid.Invalidate();
        }

        public void BeginInit()
        {
            BeginDataUpdate();
        }

        public void EndInit()
        {
            EndDataUpdate();
        }

        private T Watch<T>(T options) where T : GridViewOptionsBase
        {
            options.Changed += (s, e) => { ApplyViewSettings(); RefreshData(); };
            return options;
        }

        private bool IsEditable(GridColumn column)
        {
            // Only check-box columns can ever be edited. Text cells stay read-only even when
            // Editable is true, unlike DevExpress, where an editable view lets the user edit any
            // column not marked read-only.
            return column.ColumnEdit is RepositoryItemCheckEdit && OptionsBehavior.Editable && !column.OptionsColumn.ReadOnly;
        }

        private void ApplyColumnOptions(DataGridViewColumn shown, GridColumn column)
        {
            shown.Resizable = column.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
            if (column.Width > 0)
            {
                shown.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                shown.Width = column.Width;
            }
        }

        private void HookViewEvents(DataGridView dgv, bool hook)
        {
            if (hook)
            {
                dgv.MouseUp += GridMouseUp;
                dgv.KeyDown += GridKeyDown;
                dgv.RowPostPaint += GridRowPostPaint;
                dgv.CellContentClick += GridCellContentClick;
                dgv.CellToolTipTextNeeded += GridCellToolTipTextNeeded;
                dgv.CellFormatting += GridCellFormatting;
                dgv.ColumnWidthChanged += GridLayoutChanged;
                dgv.Scroll += GridLayoutChanged;
                dgv.Resize += GridLayoutChanged;
                ApplyViewSettings();
            }
            else
            {
                dgv.MouseUp -= GridMouseUp;
                dgv.KeyDown -= GridKeyDown;
                dgv.RowPostPaint -= GridRowPostPaint;
                dgv.CellContentClick -= GridCellContentClick;
                dgv.CellToolTipTextNeeded -= GridCellToolTipTextNeeded;
                dgv.CellFormatting -= GridCellFormatting;
                dgv.ColumnWidthChanged -= GridLayoutChanged;
                dgv.Scroll -= GridLayoutChanged;
                dgv.Resize -= GridLayoutChanged;
                filterRow?.Dispose();
                filterRow = null;
                filterBoxes.Clear();
            }
        }

        private void ApplyViewSettings()
        {
            if (grid == null) return;
            DataGridView dgv = grid.Grid;
            if (focusRectStyle.HasValue)
                dgv.SelectionMode = focusRectStyle == DrawFocusRectStyle.CellFocus ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            if (indicatorWidth >= 0)
            {
                dgv.RowHeadersVisible = indicatorWidth > 0;
                if (indicatorWidth > 0) dgv.RowHeadersWidth = Math.Max(4, indicatorWidth);
            }
            if (appearance != null)
            {
                dgv.DefaultCellStyle.BackColor = appearance.Row.BackColorOr(SystemColors.Window);
                Color selected = appearance.SelectedRow.BackColorOr(Color.Empty);
                dgv.DefaultCellStyle.SelectionBackColor = selected.IsEmpty ? SystemColors.Highlight : selected;
                dgv.DefaultCellStyle.SelectionForeColor = selected.IsEmpty ? SystemColors.HighlightText : SystemColors.ControlText;
            }
            UpdateFilterRow();
            dgv.Invalidate();
        }

        private void GridMouseUp(object sender, MouseEventArgs e)
        {
            MouseUp?.Invoke(this, e);
        }

        private void GridKeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
            var current = grid.Grid.CurrentCell;
            if (!e.Handled && e.KeyCode == Keys.Space && current != null) ToggleCheck(current.RowIndex, current.ColumnIndex);
        }

        private void GridRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = grid.Grid;
            if (!dgv.RowHeadersVisible || CustomDrawRowIndicator == null) return;
            var args = new RowIndicatorCustomDrawEventArgs(e.RowIndex, new ViewInfo.IndicatorObjectInfoArgs());
            CustomDrawRowIndicator(this, args);
            if (string.IsNullOrEmpty(args.Info.DisplayText)) return;
            var header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, dgv.RowHeadersDefaultCellStyle.Font ?? dgv.Font, header,
                SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private void GridCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleCheck(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>In an editable check-box column, stores in the row the value of the other check state (a click on the box,
        /// or Space), then re-reads the rows so the filter sees it.</summary>
        private void ToggleCheck(int rowHandle, int columnIndex)
        {
            if (rowHandle < 0 || rowHandle >= order.Length || columnIndex < 0 || properties == null) return;
            var column = grid.Grid.Columns[columnIndex].Tag as GridColumn;
            if (!(column?.ColumnEdit is RepositoryItemCheckEdit check) || !IsEditable(column)) return;
            PropertyDescriptor property = properties.Find(column.FieldName, true);
            object row = list[order[rowHandle]];
            try
            {
                if (property == null) throw new InvalidOperationException("The row has no field " + column.FieldName);
                property.SetValue(row, check.GetValue(check.GetCheckState(property.GetValue(row)) != CheckState.Checked));
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is ArgumentException || ex is NotSupportedException || ex is InvalidCastException)
            {
                // The arguments carry no exception, error text or ExceptionMode, and nothing is
                // shown to the user when no handler is attached. The DevExpress event by default
                // displays an error message.
                InvalidRowException?.Invoke(this, new InvalidRowExceptionEventArgs());
                return;
            }
            // ValidateRow is raised after the new value is already stored, once per toggle, and
            // its arguments offer no Valid flag. In DevExpress it comes before a modified row is
            // saved, and a handler can reject the change.
            ValidateRow?.Invoke(this, new ValidateRowEventArgs());
            grid.BeginInvoke(new MethodInvoker(RefreshData));
        }

        private void GridCellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= order.Length || e.ColumnIndex < 0) return;
            var column = grid.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column?.ColumnEdit is RepositoryItemCheckEdit check)
                e.ToolTipText = check.GetDisplayText(check.GetCheckState(GetValue(order[e.RowIndex], column)));
        }

        /// <summary>Gives the focused row the FocusedRow colour.</summary>
        private void GridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (appearance == null || e.RowIndex != grid.Grid.CurrentCellAddress.Y) return;
            Color focused = appearance.FocusedRow.BackColorOr(Color.Empty);
            if (focused.IsEmpty) return;
            e.CellStyle.SelectionBackColor = focused;
            e.CellStyle.SelectionForeColor = SystemColors.ControlText;
        }

        private bool PassesFilter(int listIndex)
        {
            Match criteria = Criteria.Match(activeFilterString);
            if (activeFilterString.Trim().Length > 0 && criteria.Success)
            {
                bool equal = CriteriaEquals(GetFieldValue(listIndex, criteria.Groups["field"].Value), criteria.Groups["value"].Value);
                if (equal != (criteria.Groups["op"].Value == "=")) return false;
            }
            if (optionsView == null || !optionsView.ShowAutoFilterRow) return true;
            foreach (var box in filterBoxes)
            {
                string wanted = box.Value.Text.Trim();
                if (wanted.Length == 0) continue;
                string text = Convert.ToString(GetFieldValue(listIndex, box.Key), CultureInfo.CurrentCulture) ?? string.Empty;
                if (text.IndexOf(wanted, StringComparison.CurrentCultureIgnoreCase) < 0) return false;
            }
            return true;
        }

        private object GetFieldValue(int listIndex, string field)
        {
            if (list == null || properties == null || listIndex < 0 || listIndex >= list.Count) return null;
            object value = properties.Find(field, true)?.GetValue(list[listIndex]);
            return value is DBNull ? null : value;
        }

        private static bool CriteriaEquals(object value, string literal)
        {
            if (literal.Length >= 2 && literal[0] == '\'' && literal[literal.Length - 1] == '\'')
                return string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), literal.Substring(1, literal.Length - 2).Replace("''", "'"), StringComparison.CurrentCultureIgnoreCase);
            if (value == null) return literal.Equals("null", StringComparison.OrdinalIgnoreCase);
            if (double.TryParse(literal, NumberStyles.Float, CultureInfo.InvariantCulture, out double number) && value is IConvertible)
            {
                try { return Convert.ToDouble(value, CultureInfo.InvariantCulture) == number; }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            }
            return string.Equals(Convert.ToString(value, CultureInfo.InvariantCulture), literal, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>Shows (or removes) the auto filter row: one box above each shown text column, placed over it.</summary>
        private void UpdateFilterRow()
        {
            if (grid == null) return;
            bool show = optionsView != null && optionsView.ShowAutoFilterRow;
            if (!show)
            {
                if (filterRow != null) { filterRow.Dispose(); filterRow = null; filterBoxes.Clear(); }
                return;
            }
            if (filterRow == null)
            {
                filterRow = new Panel { Dock = DockStyle.Top, Height = 24 };
                grid.Controls.Add(filterRow);
            }
            DataGridView dgv = grid.Grid;
            var fields = new HashSet<string>();
            foreach (DataGridViewColumn shown in dgv.Columns)
            {
                if (!(shown.Tag is GridColumn column) || column.ColumnEdit is RepositoryItemCheckEdit) continue;
                fields.Add(column.FieldName);
                if (!filterBoxes.ContainsKey(column.FieldName))
                {
                    var box = new TextBox();
                    box.TextChanged += (s, e) => RefreshData();
                    filterBoxes[column.FieldName] = box;
                    filterRow.Controls.Add(box);
                }
            }
            foreach (var field in filterBoxes.Keys.Where(f => !fields.Contains(f)).ToList())
            {
                filterBoxes[field].Dispose();
                filterBoxes.Remove(field);
            }
            PlaceFilterBoxes();
        }

        private void GridLayoutChanged(object sender, EventArgs e)
        {
            PlaceFilterBoxes();
        }

        private void PlaceFilterBoxes()
        {
            if (filterRow == null || grid == null) return;
            DataGridView dgv = grid.Grid;
            foreach (DataGridViewColumn shown in dgv.Columns)
            {
                if (!(shown.Tag is GridColumn column) || !filterBoxes.TryGetValue(column.FieldName, out TextBox box)) continue;
                Rectangle cell = dgv.GetColumnDisplayRectangle(shown.Index, false);
                box.Visible = cell.Width > 0;
                box.SetBounds(cell.Left, 1, Math.Max(0, cell.Width - 1), 22);
            }
        }
    }
}
