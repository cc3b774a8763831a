/*
 * Adds an extension method on GridView that reports whether an event counts as a hit inside a row.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    public static class GridViewSetting_HitInfo
    {
        /// <summary>
        /// Returns true for any view and event without reading either argument, so null inputs also
        /// give true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsHitInRowEx(this GridView view, EventArgs e) 
        {
            return true;
        }
    }
}
