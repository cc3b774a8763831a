// Stand-in for DevExpress TextOptions: how a control aligns its text; the control applies a change at once.
using System;

namespace DevExpress.Utils
{
    public class TextOptions
    {
        private HorzAlignment hAlignment = HorzAlignment.Default;

        public HorzAlignment HAlignment
        {
            get => hAlignment;
            set { hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        internal event EventHandler Changed;
    }
}
