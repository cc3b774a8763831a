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
        /// <param name="config">The config</param>
        /// <param name="bvip">The bvip</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(CheckedComboBoxEdit config, bool bvip = true)
        {
            // bvip decides whether the select-all entry is shown.
            config.Properties.SelectAllItemVisible = bvip;
            config.Properties.ShowCustomHighlightText = true;
            config.Properties.CheckedStateChanged += (o, e) =>
            {
                if (config.Properties.Items != null && config.Properties.Items.Count > 0)
                {
                    // A first item with a null value is treated as a marker row. Every
                    // checked-state change flips its check state, no matter which item changed.
                    if (config.Properties.Items[0].Value == null)
                    {
                        config.Properties.Items[0].CheckState = (config.Properties.Items[0].CheckState == System.Windows.Forms.CheckState.Unchecked) ?
                        System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                    }
                }
            };
        }
        #endregion 公开方法 
    }
}
