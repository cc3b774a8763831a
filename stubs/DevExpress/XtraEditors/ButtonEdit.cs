// Stand-in for DevExpress ButtonEdit: a TextEdit that draws its Properties.Buttons as small buttons at its right edge; clicking one raises ButtonClick.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        private const int ButtonWidth = 18;
        private EditorButton pressed;

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemButtonEdit();
        }

        /// <summary>Raised when one of the editor's buttons is pressed (the same event as Properties.ButtonClick).</summary>
        public event ButtonPressedEventHandler ButtonClick
        {
            add => Properties.ButtonClick += value;
            remove => Properties.ButtonClick -= value;
        }

        /// <summary>The box the text is typed in (the editor itself here).</summary>
        public TextBox MaskBox => this;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) ReadOnly = true;
        }

        /// <summary>The visible buttons with their places, rightmost first.</summary>
        private IEnumerable<KeyValuePair<EditorButton, Rectangle>> ButtonPlaces()
        {
            int right = ClientSize.Width;
            for (int i = Properties.Buttons.Count - 1; i >= 0; i--)
            {
                EditorButton button = Properties.Buttons[i];
                if (!button.Visible) continue;
                right -= ButtonWidth;
                yield return new KeyValuePair<EditorButton, Rectangle>(button, new Rectangle(right, 0, ButtonWidth, ClientSize.Height));
            }
        }

        private EditorButton ButtonAt(Point point)
        {
            foreach (var place in ButtonPlaces())
                if (place.Value.Contains(point)) return place.Key;
            return null;
        }

        protected override void PaintOver(Graphics g)
        {
            foreach (var place in ButtonPlaces())
            {
                Rectangle r = place.Value;
                g.FillRectangle(SystemBrushes.Control, r);
                g.DrawLine(SystemPens.ControlDark, r.Left, r.Top, r.Left, r.Bottom);
                TextRenderer.DrawText(g, place.Key.Glyph, Font, r, Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = e.Button == MouseButtons.Left ? ButtonAt(e.Location) : null;
            base.OnMouseDown(e);
        }

        /// <summary>
        /// The stub has only ButtonClick, raised when the left mouse button is released over the
        /// same editor button it went down on; DevExpress also has a separate ButtonPressed event,
        /// raised as soon as the button is pressed.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            EditorButton button = pressed;
            pressed = null;
            if (button != null && button == ButtonAt(e.Location)) OnButtonPressed(button);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor = ButtonAt(e.Location) != null ? Cursors.Arrow : Cursors.IBeam;
        }

        /// <summary>Raises ButtonClick for the button pressed.</summary>
        protected virtual void OnButtonPressed(EditorButton button)
        {
            Properties.RaiseButtonClick(this, button);
        }
    }
}
