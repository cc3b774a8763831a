// Stand-in for DevExpress EditorButton: one button of a button editor; its Kind decides the glyph.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        private ButtonPredefines kind;
        private bool visible = true;

        public EditorButton(ButtonPredefines kind)
        {
            this.kind = kind;
        }

        public event EventHandler Changed;

        public ButtonPredefines Kind
        {
            get => kind;
            set { kind = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Visible
        {
            get => visible;
            set { visible = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>The text the button shows for its kind.</summary>
        public string Glyph => kind == ButtonPredefines.Combo ? "\u25BC" : "\u00D7";
    }
}
