// Stand-in for DevExpress CustomColumnSortEventArgs and its handler: raised for each pair of rows the grid compares while sorting a column; Handled makes the grid use Result instead of its own comparison.
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2, SortOrder sortOrder)
        {
            Column = column;
            Value1 = value1;
            Value2 = value2;
            ListSourceRowIndex1 = listSourceRowIndex1;
            ListSourceRowIndex2 = listSourceRowIndex2;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }

        public object Value1 { get; }

        public object Value2 { get; }

        public int ListSourceRowIndex1 { get; }

        public int ListSourceRowIndex2 { get; }

        public SortOrder SortOrder { get; }

        /// <summary>Negative, zero or positive as row 1 comes before, with or after row 2 in ascending order.</summary>
        public int Result { get; set; }

        /// <summary>Set true to have the grid use Result.</summary>
        public bool Handled { get; set; }
    }
}
