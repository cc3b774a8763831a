// Stand-in for DevExpress GridColumn: a grid column showing one field (property or DataTable column) of each row under its Caption; a check ColumnEdit shows the field as a check box the user can tick.
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private string fieldName = string.Empty;
        private string caption = string.Empty;
        private bool visible;
        private int visibleIndex = -1;

        public string Name { get; set; }

        /// <summary>The row property / data column shown; a name no row has gives an empty cell that CustomColumnDisplayText can fill.</summary>
        public string FieldName
        {
            get => fieldName;
            set { fieldName = value ?? string.Empty; View?.OnColumnsChanged(); }
        }

        /// <summary>The header text (the FieldName when empty).</summary>
        public string Caption
        {
            get => caption;
            set { caption = value ?? string.Empty; View?.OnColumnsChanged(); }
        }

        public bool Visible
        {
            get => visible;
            set { visible = value; View?.OnColumnsChanged(); }
        }

        /// <summary>Position among the shown columns; -1 when hidden. Setting a negative value hides the column.</summary>
        public int VisibleIndex
        {
            get => visible ? visibleIndex : -1;
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                View?.OnColumnsChanged();
            }
        }

        internal int VisibleIndexForOrder => visibleIndex < 0 ? int.MaxValue : visibleIndex;

        internal GridView View { get; set; }

        private RepositoryItem columnEdit;
        private OptionsColumn optionsColumn;
        private int width;

        /// <summary>The in-place editor of the column's cells (a RepositoryItemCheckEdit shows check boxes).</summary>
        public RepositoryItem ColumnEdit
        {
            get => columnEdit;
            set { columnEdit = value; View?.OnColumnsChanged(); }
        }

        public OptionsColumn OptionsColumn
        {
            get
            {
                if (optionsColumn == null)
                {
                    optionsColumn = new OptionsColumn();
                    optionsColumn.Changed += (s, e) => View?.OnColumnsChanged();
                }
                return optionsColumn;
            }
        }

        /// <summary>The column width in pixels (0: sized to the cells).</summary>
        public int Width
        {
            get => width;
            set { width = value; View?.OnColumnsChanged(); }
        }
    }
}
