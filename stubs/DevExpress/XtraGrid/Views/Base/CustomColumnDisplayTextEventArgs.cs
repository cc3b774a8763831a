// Stand-in for DevExpress CustomColumnDisplayTextEventArgs and its handler: raised for each grid cell so a handler can replace the text the cell shows.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }

        /// <summary>Index of the row's object in the data source list.</summary>
        public int ListSourceRowIndex { get; }

        /// <summary>The cell's value (null when the column's field is not on the row).</summary>
        public object Value { get; }

        /// <summary>The text the cell shows; a handler may change it.</summary>
        public string DisplayText { get; set; }
    }
}
