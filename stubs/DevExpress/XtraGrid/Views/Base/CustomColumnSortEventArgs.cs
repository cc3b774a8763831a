// Stand-in for DevExpress CustomColumnSortEventArgs and its handler: raised for each pair of rows the grid compares while sorting a column; Handled makes the grid use Result instead of its own comparison.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        /// <summary>Negative, zero or positive as row 1 comes before, with or after row 2 in ascending order.</summary>
        public int Result { get; set; }

        /// <summary>Set true to have the grid use Result.</summary>
        public bool Handled { get; set; }
    }
}
