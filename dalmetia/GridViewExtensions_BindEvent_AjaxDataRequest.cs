using System;
using DevExpress.XtraGrid.Views.Grid;

namespace dalmetia
{
    public static class GridViewExtensions_BindEvent_AjaxDataRequest
    {
        /// <summary>
        /// 绑定事件：GridView,AjaxData
        /// </summary>
        public static void BindEvent_AjaxDataRequest(this GridView view, Action request)
        {
            EventHandler requestHandler = (sender, e) =>
            {
                if(view == null)
                    return;

                request();

                return;
            };
            // Fires on every change of the first visible row, so request runs repeatedly while
            // scrolling; request must be non-null.
            view.TopRowChanged += requestHandler;
        }
    }
}
