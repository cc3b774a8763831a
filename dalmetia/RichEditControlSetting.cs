/*
 * Sets a 9-point default character size on a RichEditControl's document and shows both rulers;
 * Setting always returns true.
 */
using DevExpress.XtraRichEdit;

namespace dalmetia
{
    public class RichEditControlSetting
    {
        /// <summary>
        /// RichEditControl控件的属性设置
        /// </summary>
        public static bool Setting(RichEditControl richEdit)
        {
            richEdit.Document.DefaultCharacterProperties.FontSize = 9F;

            richEdit.Options.HorizontalRuler.Visibility = RichEditRulerVisibility.Visible;
            richEdit.Options.VerticalRuler.Visibility = RichEditRulerVisibility.Visible;



            return true;
        }
    }
}
