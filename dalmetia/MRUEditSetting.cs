/*
 * Reconfigures a DevExpress MRUEdit: removes its editor buttons, makes Space open and close the
 * popup, hides both close buttons, and shows the MRU button only when bmrutips is true.
 */
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

namespace dalmetia
{
    /// <summary>
    /// mru选择框控件设置
    /// </summary>
    public class MRUEditSetting
    {
        #region 静态方法 

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="edt">The edt</param>
        /// <param name="bmrutips">The bmrutips</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Setting(MRUEdit edt, bool bmrutips = true)
        {
            // Clearing removes every editor button, including the drop-down one, so the popup is
            // reached by keyboard.
            edt.Properties.Buttons.Clear();
            edt.Properties.CloseUpKey = new DevExpress.XtraEditors.Controls.KeyShortcut(System.Windows.Forms.Keys.Space);
            edt.Properties.ShowPopupCloseButton = false;
            edt.Properties.ShowComboCloseButton = false;
            edt.Properties.ShowMRUButton = bmrutips;
        }
        #endregion 静态方法 
    }
}
