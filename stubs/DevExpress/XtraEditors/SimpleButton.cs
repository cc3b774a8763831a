// Stand-in for DevExpress SimpleButton: a plain WinForms Button; TextOptions align its text, ImageOptions.Image is drawn left of the text, and a StyleController lends it its font.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        private TextOptions textOptions;
        private SimpleButtonImageOptions imageOptions;
        private IStyleController styleController;

        public TextOptions TextOptions
        {
            get
            {
                if (textOptions == null)
                {
                    textOptions = new TextOptions();
                    textOptions.Changed += (s, e) => TextAlign = textOptions.HAlignment == HorzAlignment.Near ? ContentAlignment.MiddleLeft
                        : textOptions.HAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
                }
                return textOptions;
            }
        }

        public SimpleButtonImageOptions ImageOptions
        {
            get
            {
                return imageOptions ?? (imageOptions = new SimpleButtonImageOptions(image =>
                {
                    Image = image;
                    ImageAlign = ContentAlignment.MiddleLeft;
                    TextImageRelation = TextImageRelation.ImageBeforeText;
                }));
            }
        }

        /// <summary>The layout (or other style controller) whose font the button takes.</summary>
        public IStyleController StyleController
        {
            get => styleController;
            set { styleController = value; if (value != null) Font = value.Font; }
        }
    }
}
