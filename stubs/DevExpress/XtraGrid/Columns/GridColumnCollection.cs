// Stand-in for DevExpress GridColumnCollection: a view's columns; AddVisible adds a shown column for a field.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : ItemCollection<GridColumn>
    {
        public GridColumnCollection(GridView view)
            : base(column => column.View = view, column => { if (column.View == view) column.View = null; })
        {
        }

        /// <summary>Adds a column for <paramref name="fieldName"/> after the shown columns and returns it.</summary>
        public GridColumn AddVisible(string fieldName, string caption)
        {
            int next = 0;
            foreach (var c in this)
                if (c.Visible) next++;
            var column = new GridColumn { Name = "col" + fieldName, FieldName = fieldName, Caption = caption, VisibleIndex = next };
            Add(column);
            return column;
        }
    }
}
