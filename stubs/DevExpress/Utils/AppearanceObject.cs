// Stand-in for DevExpress AppearanceObject: font and colours for a part of a control; each one is used only when its Options.Use... flag is set, and the owner repaints on any change.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font font;
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(OnChanged);
        }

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

        public AppearanceOptions Options { get; }

        /// <summary>The font to draw with: Font when set and used, else <paramref name="fallback"/>.</summary>
        internal Font FontOr(Font fallback) => Options.UseFont && font != null ? font : fallback;

        internal Color BackColorOr(Color fallback) => Options.UseBackColor && !backColor.IsEmpty ? backColor : fallback;

        internal Color ForeColorOr(Color fallback) => Options.UseForeColor && !foreColor.IsEmpty ? foreColor : fallback;

        internal event EventHandler Changed;

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>Which of an appearance's settings are used.</summary>
    public class AppearanceOptions
    {
        private readonly Action changed;
        private bool useFont, useBackColor, useForeColor;

        internal AppearanceOptions(Action changed)
        {
            this.changed = changed;
        }

        public bool UseFont
        {
            get => useFont;
            set { useFont = value; changed(); }
        }

        public bool UseBackColor
        {
            get => useBackColor;
            set { useBackColor = value; changed(); }
        }

        public bool UseForeColor
        {
            get => useForeColor;
            set { useForeColor = value; changed(); }
        }
    }
}
