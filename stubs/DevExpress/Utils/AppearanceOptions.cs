// Stand-in for DevExpress AppearanceOptions: which appearance settings are in force (UseFont, UseBackColor, UseForeColor: the owner uses that setting; UseBorderColor: the border takes BorderColor).
using System;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        private bool useFont, useBackColor, useForeColor, useBorderColor;

        public event EventHandler Changed;

        public bool UseFont
        {
            get => useFont;
            set { useFont = value; OnChanged(); }
        }

        public bool UseBackColor
        {
            get => useBackColor;
            set { useBackColor = value; OnChanged(); }
        }

        public bool UseForeColor
        {
            get => useForeColor;
            set { useForeColor = value; OnChanged(); }
        }

        public bool UseBorderColor
        {
            get => useBorderColor;
            set { useBorderColor = value; OnChanged(); }
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
