using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Paint;
using DevExpress.Skins;
using DevExpress.XtraGrid.Localization;
using DevExpress.LookAndFeel;
using System.Windows.Forms.VisualStyles;
using DevExpress.Data.ExpressionEditor;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using dalmetia.weight_cs;

namespace dalmetia
{
    /// <summary>
    /// Tracks one grid view's top row index across TopRowChanged events and raises PullEvent from
    /// the change.
    /// </summary>
    public class GridViewSetting_Scroll
    {
        /// <summary>
        /// 表格控件
        /// </summary>
        GridView gv;

        /// <summary>
        /// 上一次的首行索引
        /// </summary>
        int lastTopRowIndex = 0;


        #region 注册自定义事件
        /// <summary>
        /// 自定义事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void PullEventHandler(object sender, PullEventArgs e);
        //这句是关键,编写自己需要的自定义事件 
        [Category("自定义"), Description("表格水平拉动事件")]
        public event PullEventHandler PullEvent;
        #endregion

        #region DataGridView外观
        /// <summary>
        /// 表格外观设置
        /// </summary>
        /// <param name="view"></param>
        public static GridViewSetting_Scroll Setting(GridView view)
        {
            // Each call makes its own instance, captured by the handler below, so every view keeps
            // its own last top row; it is returned so the caller can subscribe to PullEvent.
            GridViewSetting_Scroll gt = new GridViewSetting_Scroll();
            view.TopRowChanged += (sender, e) => {
                //获取差值
                int rowDiff = view.TopRowIndex - gt.lastTopRowIndex;
                if (rowDiff > 0)
                {
                    // Stored on both branches so the next difference is measured from the latest
                    // top row.
                    gt.lastTopRowIndex = view.TopRowIndex;
                    // Null while nothing has subscribed.
                    if (gt.PullEvent != null)
                    {
                        gt.PullEvent(sender, new PullEventArgs(false, rowDiff));
                    }
                }
                else
                {
                    gt.lastTopRowIndex = view.TopRowIndex;
                }
            };
            return gt;
        }
        #endregion


        #region 数据更新
        /// <summary>
        /// 数据绑定
        /// </summary>
        /// <param name="init">包含 ViewInfoChanged 事件的中心信息</param>
        /// <param name="ord">鼠标信息</param> 
        private void UpdateModel(object init, MouseEventArgs ord)
        {
        }

        /// <summary>
        /// 数据变化
        /// </summary>
        /// <param name="key">表格事件内容</param>
        /// <param name="map">鼠标的事件内容</param>
        private void ComputeModel(object key, MouseEventArgs map)
        {
        }
        #endregion
    }
}
