// Stand-in for DevExpress AppearanceObject: an editor's font, text alignment and border colour; the owner applies them on Changed.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font font;
        private Color borderColor;

        public AppearanceObject()
        {
            TextOptions = new TextOptions();
            Options = new AppearanceOptions();
            TextOptions.Changed += (s, e) => OnChanged();
            Options.Changed += (s, e) => OnChanged();
        }

        public event EventHandler Changed;

        /// <summary>The text font; null keeps the editor's own font.</summary>
        public Font Font
        {
            get => font;
            set { font = value; OnChanged(); }
        }

        public Color BorderColor
        {
            get => borderColor;
            set { borderColor = value; OnChanged(); }
        }

        public TextOptions TextOptions { get; }

        public AppearanceOptions Options { get; }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
