using DevExpress.XtraEditors;

namespace dalmetia
{
    public class SpinEditSetting
    {
        /// <summary>
        /// SpinEdit控件的属性设置
        /// </summary>
        public static void Setting(SpinEdit key)
        {
            key.Properties.MinValue = 0;
            // Range is 0 to 9999999999999999 (16 nines), so negative entries are blocked.
            key.Properties.MaxValue = 9999999999999999;
            key.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            key.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            key.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // n0 means no decimals with group separators, e.g. 1234567 shows as 1,234,567 under an
            // en-US culture.
            key.Properties.Mask.EditMask = "n0";
            key.Properties.Mask.UseMaskAsDisplayFormat = true;

            return;
        }

    }

}
