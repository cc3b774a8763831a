/*
 * Keeps a list box's rows sized to its height. On every resize it counts how many rows of the
 * first item's height plus 5 pixels fit, then sets ItemHeight from that count.
 */
namespace dalmetia
{
    using System;
    using System.Diagnostics;

    using dalmetia.Bridges;
    using DevExpress.XtraEditors;

    /// <summary>
    /// 列表框控件设置
    /// </summary>
    public class ListBoxControlSetting
    {
        #region 构造函数 

        /// <summary>
        /// 初始化此类的新实例
        /// </summary>
        public ListBoxControlSetting()
        {
        }

        #endregion 构造函数 

        #region 静态方法 

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="listBox">The listBox</param>
        public static void Setting(ListBoxControl listBox)
        {
            // Each call adds another handler, so call it once per list box; later resizes measure
            // the new item height.
            listBox.Resize += new System.EventHandler((sender, e) =>
            {
                // 总高度
                int height = listBox.Height;
                // 间隔
                int subh = listBox.GetItemRectangle(0).Height + 5;
                // 计数
                int totalnum = height / subh;
                // A list shorter than one row leaves ItemHeight unchanged.
                if (totalnum == 0) return;

                Debug.WriteLine($"nmb {totalnum}");

                // With even height 200 and 15-pixel items, subh is 20, the count is 10, and (200 -
                // 6*2)/10 gives 18. With odd height 180, the count is 9, and (180 - 5*2)/9 is
                // 18.9, truncated to 18.
                listBox.ItemHeight = (int)(totalnum % 2 == 0 ?
                                    (height - (totalnum / 2 + 1) * 2) / totalnum
                                    : ((height - Math.Ceiling((double)totalnum / 2) * 2) / totalnum));
            });
        }

        #endregion 静态方法 
    }
}
