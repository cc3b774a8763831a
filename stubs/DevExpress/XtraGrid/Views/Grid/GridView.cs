// Stand-in for DevExpress GridView: shows its GridControl's DataSource (a list, DataTable or DataView) in the control's DataGridView, one row per list item, through its Columns; raises CustomColumnDisplayText per cell and CustomColumnSort when a header click sorts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : Component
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

        public GridView(IContainer container) : this()
        {
            container?.Add(this);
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
            RefreshData();
        }

        internal void Detach(GridControl control)
        {
            if (grid != control) return;
            DataGridView dgv = grid.Grid;
            dgv.CellValueNeeded -= CellValueNeeded;
            dgv.ColumnHeaderMouseClick -= ColumnHeaderMouseClick;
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
                dgv.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = column.FieldName,
                    HeaderText = column.Caption.Length > 0 ? column.Caption : column.FieldName,
                    Tag = column,
                    SortMode = DataGridViewColumnSortMode.Programmatic,
                    HeaderCell = { SortGlyphDirection = column == sortColumn ? sortOrder : SortOrder.None }
                });
            }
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
            string text = value == null || value is DBNull ? string.Empty : Convert.ToString(value);
            var args = new CustomColumnDisplayTextEventArgs(column, listIndex, value, text);
            CustomColumnDisplayText?.Invoke(this, args);
            e.Value = args.DisplayText;
        }

        private void ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0) return;
            var column = grid.Grid.Columns[e.ColumnIndex].Tag as GridColumn;
            if (column == null) return;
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
            var indexes = Enumerable.Range(0, count);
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
                var args = new CustomColumnSortEventArgs(column, v1, v2, a, b, direction);
                CustomColumnSort?.Invoke(this, args);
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
    }
}
