/*
 * Locks a GridView's column layout by turning off user column moving, grouping, quick hiding and
 * sorting; the method always returns true.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    public static class GridViewExtensions_ColumnMoveForbid
    {
        /// <summary>
        /// 禁用列移动
        /// </summary>
        public static bool ColumnMoveForbid(this GridView view)
        {
            view.OptionsCustomization.AllowColumnMoving = false;
            view.OptionsCustomization.AllowGroup = false;
            view.OptionsCustomization.AllowQuickHideColumns = false;
            view.OptionsCustomization.AllowSort = false;

            return true;
        }
    }
}
