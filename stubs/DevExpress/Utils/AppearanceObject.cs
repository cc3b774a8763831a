// Stand-in for DevExpress AppearanceObject: font, colours, border colour and text alignment for a control or a part of one; the owner applies them on Changed (the FontOr/BackColorOr/ForeColorOr helpers use a setting only when its Options.Use... flag is set).
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font font;
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private Color borderColor = Color.Empty;

        public AppearanceObject()
        {
            TextOptions = new TextOptions();
            Options = new AppearanceOptions();
            TextOptions.Changed += (s, e) => OnChanged();
            Options.Changed += (s, e) => OnChanged();
        }

        /// <summary>Raised after any setting (or its TextOptions / Options) changes.</summary>
        public event EventHandler Changed;

        /// <summary>The text font; null keeps the owner's own font.</summary>
        public Font Font
        {
            get => font;
            set { font = value; OnChanged(); }
        }

        public Color BackColor
        {
            get => backColor;
            set { backColor = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get => foreColor;
            set { foreColor = value; OnChanged(); }
        }

        public Color BorderColor
        {
            get => borderColor;
            set { borderColor = value; OnChanged(); }
        }

        public TextOptions TextOptions { get; }

        public AppearanceOptions Options { get; }

        /// <summary>The font to draw with: Font when set and used, else <paramref name="fallback"/>.</summary>
        internal Font FontOr(Font fallback) => Options.UseFont && font != null ? font : fallback;

        internal Color BackColorOr(Color fallback) => Options.UseBackColor && !backColor.IsEmpty ? backColor : fallback;

        internal Color ForeColorOr(Color fallback) => Options.UseForeColor && !foreColor.IsEmpty ? foreColor : fallback;

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
