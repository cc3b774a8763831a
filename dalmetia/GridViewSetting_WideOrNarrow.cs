/*
 * Adds a wide or narrow table item to a GridView. Each method builds an
 * XHintCollectionModelUtility for the view, creates the matching item, then calls Apply.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    public static class GridViewSetting_WideOrNarrow
    {
        public static void SetWideTable(this GridView view)
        {
            //增加宽表
            XHintCollectionModelUtility common = new XHintCollectionModelUtility(view);
            common.CreateWideItem();
            common.Apply();

        }

        public static void SetNarrowTable(this GridView view)
        {
            //增加窄表
            XHintCollectionModelUtility common = new XHintCollectionModelUtility(view);
            common.CreateNarrowItem();
            common.Apply();
        }
    }
}
