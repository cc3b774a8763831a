/*
 * Static entry points for configuring the columns of a grid view, a banded grid view or a tree
 * list. Each takes the view, an IGridConfBase, an after-save callback and a per-column callback
 * with an int. Each returns true without reading these arguments or invoking either callback.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace dalmetia
{
    // Grid Column Config util
    public class GridColumnConfHelper
    {
        public static bool ShowConfDialog(GridView view, IGridConfBase conf, Action afterSave = null, Action<GridColumn, int> columnAction = null, bool option = false)
        {
            return true;
        }

        /// <summary>
        /// Unlike the other overloads, afterSave and columnAction have no defaults, and option
        /// defaults to true.
        /// </summary>
        public static bool ShowBandedConfDialog(BandedGridView view, IGridConfBase conf, Action afterSave, Action<GridColumn, int> columnAction, List<string> bandNames, bool option = true)
        {
            return true;
        }

        /// <summary>
        /// TreeList overload; its column callback takes TreeListColumn instead of GridColumn.
        /// </summary>
        public static bool ShowConfDialog(TreeList treeList, IGridConfBase conf, Action afterSave = null, Action<TreeListColumn, int> columnAction = null, bool option = false)
        {
            return true;
        }
    }
}
