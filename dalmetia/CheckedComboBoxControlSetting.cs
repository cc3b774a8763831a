/*
 * Configures a DevExpress checked combo box by setting select-all visibility and custom highlight
 * text, then hooks CheckedStateChanged to act on the first list item.
 */
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    /// <summary>
    /// 复选下拉框设置
    /// </summary>
    public class CheckedComboBoxControlSetting
    {
        #region 公开方法 

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="edit">The edit</param>
        /// <param name="showSelectAll">The showSelectAll</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(CheckedComboBoxEdit edit, bool showSelectAll = true)
        {
            // showSelectAll decides whether the select-all entry is shown.
            edit.Properties.SelectAllItemVisible = showSelectAll;
            edit.Properties.ShowCustomHighlightText = true;
            // The handler runs after every check change, whichever item changed, and looks only at
            // the first item.
            edit.Properties.CheckedStateChanged += (o, e) =>
            {
                // Checking Count first keeps Items[0] from being read on an empty list.
                if (edit.Properties.Items != null && edit.Properties.Items.Count > 0)
                {
                    if (edit.Properties.Items[0].Value == null)
                    {
                        // When the first item has a null Value, its state is flipped: Unchecked
                        // becomes Checked, and Checked or Indeterminate becomes Unchecked.
                        edit.Properties.Items[0].CheckState = (edit.Properties.Items[0].CheckState == System.Windows.Forms.CheckState.Unchecked) ?
                        System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                    }
                }
            };
        }
        #endregion 公开方法 
    }
}
