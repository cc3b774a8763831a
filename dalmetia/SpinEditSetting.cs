/*
 * Configures a SpinEdit for non-negative whole numbers, with one numeric mask for both showing and
 * editing.
 */
using DevExpress.XtraEditors;

namespace dalmetia
{
    public class SpinEditSetting
    {
        /// <summary>
        /// SpinEdit控件的属性设置
        /// </summary>
        public static void Setting(SpinEdit spinEdit)
        {
            spinEdit.Properties.MinValue = 0;
            spinEdit.Properties.MaxValue = 9999999999999999;
            spinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            spinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // n0 is a numeric format with no decimal digits, so entries are whole numbers;
            // UseMaskAsDisplayFormat makes the unfocused display follow the same mask.
            spinEdit.Properties.Mask.EditMask = "n0";
            spinEdit.Properties.Mask.UseMaskAsDisplayFormat = true;

            return;
        }

    }

}
