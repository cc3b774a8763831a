// Stand-in for DevExpress AppearanceOptions: which appearance settings are in force (UseBorderColor: the border takes BorderColor).
using System;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        private bool useBorderColor;

        public event EventHandler Changed;

        public bool UseBorderColor
        {
            get => useBorderColor;
            set { useBorderColor = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}
