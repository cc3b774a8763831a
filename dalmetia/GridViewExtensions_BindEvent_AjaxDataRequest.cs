using System;
using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    public static class GridViewExtensions_BindEvent_AjaxDataRequest
    {
        /// <summary>
        /// 绑定事件：GridView,AjaxData
        /// </summary>
        public static void BindEvent_AjaxDataRequest(this GridView info, Action b)
        {
            EventHandler requestHandler = (sender, e) =>
            {
                if(info == null)
                    return;

                b();

                return;
            };
            // Fires on every change of the first visible row, so b runs repeatedly while
            // scrolling; b must be non-null.
            info.TopRowChanged += requestHandler;
        }
    }
}
