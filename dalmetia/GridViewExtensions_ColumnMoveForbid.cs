using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    public static class GridViewExtensions_ColumnMoveForbid
    {
        /// <summary>
        /// 禁用列移动
        /// </summary>
        public static bool ColumnMoveForbid(this GridView spec)
        {
            spec.OptionsCustomization.AllowColumnMoving = false;
            spec.OptionsCustomization.AllowGroup = false;
            spec.OptionsCustomization.AllowQuickHideColumns = false;
            // Users also cannot sort or group, so headers cannot change row order or layout.
            spec.OptionsCustomization.AllowSort = false;

            return true;
        }
    }
}
