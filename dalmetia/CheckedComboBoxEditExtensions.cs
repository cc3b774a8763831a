/*
 * Fills a checked combo box from MyCheckedComboItem objects and reads the checked ones back. Each
 * item object is stored as its list entry's Value, so GetUserDataList returns the same objects
 * that SetDataSourceEx added.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    /// <summary>
    /// 下拉多选框扩展
    /// </summary>
    static public class CheckedComboBoxEditExtensions
    {
        #region 公开方法 

        /// <summary>
        /// 设置数据源扩展
        /// </summary>
        /// <param name="cbe">The cbe</param>
        /// <param name="items">The items</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDataSourceEx(this CheckedComboBoxEdit cbe, IList<MyCheckedComboItem> items)
        {
            // Items are appended, not replaced, so calling this twice lists every entry twice.
            foreach (MyCheckedComboItem item in items)
            {
                // The caption, the first check state and the enabled flag come from the item's
                // text, valuestate and enable fields.
                CheckedListBoxItem it = new CheckedListBoxItem(item, item.text,
                    item.valuestate, item.enable);
                cbe.Properties.Items.Add(it);
            }
        }

        /// <summary>
        /// 获取用户数据列表
        /// </summary>
        /// <param name="ccb">The ccb</param>
        /// <returns>The list</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<T> GetUserDataList<T>(this CheckedComboBoxEdit ccb)
        {
            // Only entries that are Checked and have a non-null Value are returned, so
            // Indeterminate entries are skipped too. Every other Value must be a
            // MyCheckedComboItem. T must be that type or one it inherits or implements, or the
            // casts throw InvalidCastException.
            return ccb.Properties.Items.Cast<CheckedListBoxItem>()
                .Where(obj => obj.CheckState == System.Windows.Forms.CheckState.Checked && obj.Value != null)
                .Select(obj => obj.Value)
                .Cast<MyCheckedComboItem>()
                .Select(obj => (T)(object)obj)
                .ToList();
        }

        #endregion 公开方法 
    }
}
