using DevExpress.XtraRichEdit;

namespace dalmetia
{
    public class RichEditControlSetting
    {
        /// <summary>
        /// RichEditControl控件的属性设置
        /// </summary>
        public static bool Setting(RichEditControl value)
        {
            // Sets the document default, so only text without its own size gets 9 pt.
            value.Document.DefaultCharacterProperties.FontSize = 9F;

            value.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Visible;
            value.Options.VerticalRuler.Visibility = RichEditRulerVisibility.Visible;



            // Always returns true, so callers get no failure signal.
            return true;
        }
    }
}
