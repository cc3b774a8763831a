/*
 * Extension methods that subscribe TreeList event handlers. The first numbers the indicator column
 * with node Ids and, when given text, also adds the empty-list notice. The second passes check
 * changes to the child and parent helpers, and the third paints a rounded label near the centre
 * when the list is empty. Every call subscribes again, so repeated calls stack handlers.
 */
using System;
using System.Collections.Generic;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using bstre = bstcs;
using DevExpress.Data;

namespace dalmetia
{
    /// <summary>
    /// 树形控件的行为控制。
    /// </summary>
    public static partial class TreeListSetting_Events
    {
        /// <summary>
        /// 绘制树形控件的最左侧的索引区域。
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="indicatorWidth"></param>
        /// <param name="emptyText"></param>
        public static void BindEvent_CustomDrawRowIndicator(this TreeList treeList ,int indicatorWidth = 50, string emptyText = null)
        {
            //树状视图区的分隔线颜色；
            treeList.TreeLineColor = System.Drawing.Color.Black;

            // 格式化索引的显示内容。
            // https://www.devexpress.com/Support/Center/Question/Details/Q555193
            treeList.IndicatorWidth = indicatorWidth;

            // 最左侧的序号的绘制。
            treeList.CustomDrawNodeIndicator += delegate (object sender, CustomDrawNodeIndicatorEventArgs e)
            {
                // The indicator shows the node's Id rather than a visible row position, so the
                // numbers follow Id values after sorting or filtering.
                e.Info.DisplayText = e.Node.Id.ToString();
            };

            // 没有数据的时候的说明
            if (emptyText != null)
            {
                // The empty notice is attached only when emptyText is given.
                treeList.BindEvent_CustomDrawEmptyForeground(emptyText);
            }
        }

        /// <summary>
        /// 树形控件结点变化时，自动处理关联节点的选择状态。
        /// </summary>
        /// <param name="treeList"></param>
        public static void BindEvent_AutoSelectRelNodes(this TreeList treeList, Action<TreeListNode, bool> nodeAction = null, Action<List<int>, bool> idsAction = null)
        {
            treeList.AfterCheckNode += delegate (object sender, NodeEventArgs e)
            {
                // Each check event gets a fresh id list; children are handled first, then parents
                // starting from the same node, and both helpers receive the two callbacks
                // unchanged.
                SelectAllchildNodeOnOff(sender, e, new List<int>(), null, nodeAction, idsAction);
                SelectAllParentNodeOnOff(sender, e, (TreeList)sender, null, nodeAction, idsAction);
            };
        }

        /// <summary>
        /// 树形控件指定的容器控件，底部绘制水印提示文字。
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="text"></param>
        public static void BindEvent_CustomDrawEmptyForeground(this TreeList treeList, string text = "没有数据!")
        {
            // 没有数据的时候的说明
            treeList.CustomDrawEmptyForeground += delegate (object sender, CustomDrawEmptyAreaEventArgs e)
            {
                // 画自己预报的字。
                int w = 0;
                int h = 0;
                int _offset = 30;
                // Any text other than this exact string gets 3 by 2 pixels of padding; the default
                // "没有数据!" includes the '!', differs from it, and so is padded too.
                if ("没有数据" != text)
                {
                    w = 3;
                    h = 2;
                }

                // 计算文本占用的范围。
                Size r = TextRenderer.MeasureText(text, treeList.Font);
                // Example: a 400x300 list with text measuring 60x14 gives a 63x16 box at (200-31,
                // 150-8-30) = (169, 112), which places it 30 pixels above centre.
                Rectangle cr = new Rectangle(treeList.Width / 2 - (w + r.Width) / 2, treeList.Height / 2 - (h + r.Height) / 2 - _offset, r.Width + w, r.Height + h);

                int _radius = 5;
                // 绘制带圆角的矩形
                e.Graphics.FillRoundRect(new SolidBrush(Color.YellowGreen), cr, _radius);
                // The outline is inset by half the padding on each side: x becomes
                // Math.Round(170.5) = 170 under banker's rounding, y becomes 113, and the size
                // shrinks to 60x14.
                cr = new Rectangle((int)Math.Round(cr.Location.X + (w / 2f)), (int)Math.Round(cr.Location.Y + (h / 2f)), (int)Math.Round(cr.Width - (w / 1f)), (int)Math.Round(cr.Height - (h / 1f)));
                e.Graphics.DrawRoundRect(new Pen(Color.Black), cr, _radius);

                // The text uses a fixed 10-point font rather than the treeList.Font used for
                // measuring, and it starts half a padding further inside the outline.
                e.Graphics.DrawString(text, new Font("微软雅黑", 10), new SolidBrush(Color.Black), cr.Location.X + (w / 2f), cr.Location.Y + (h / 2f));
                // Setting Handled to true stops the default empty-area painting from running after
                // this drawing.
                e.Handled = true;
            };
        }
    }
}
