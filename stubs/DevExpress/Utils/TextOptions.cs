// Stand-in for DevExpress TextOptions: text alignment of an appearance; the editor aligns its text by HAlignment.
using System;

namespace DevExpress.Utils
{
    public class TextOptions
    {
        private HorzAlignment hAlignment;

        public event EventHandler Changed;

        public HorzAlignment HAlignment
        {
            get => hAlignment;
            set { hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}
