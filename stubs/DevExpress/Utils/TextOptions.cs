// Stand-in for DevExpress TextOptions: text alignment of an appearance or a control; the owner aligns its text by HAlignment as soon as it changes.
using System;

namespace DevExpress.Utils
{
    public class TextOptions
    {
        private HorzAlignment hAlignment = HorzAlignment.Default;

        public event EventHandler Changed;

        public HorzAlignment HAlignment
        {
            get => hAlignment;
            set { hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}
