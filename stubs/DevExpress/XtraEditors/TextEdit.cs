// Stand-in for DevExpress TextEdit: a TextBox whose EditValue (any object) round-trips and is shown as text; typing sets it to the typed string.
// Its Properties (read-only, prompt, mask, display format, font, alignment) apply to the box; it raises Paint after the box paints.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : TextBox
    {
        private object editValue;
        private bool settingText;

        /// <summary>The edited value: what was assigned, or the typed text once the user edits.</summary>
        public object EditValue
        {
            get => editValue;
            set
            {
                bool changed = !Equals(editValue, value);
                editValue = value;
                settingText = true;
                try { Text = FormatEditValue(value); }
                finally { settingText = false; }
                if (changed) OnEditValueChanged(EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected virtual string FormatEditValue(object value)
        {
            return value == null || value is DBNull ? string.Empty : Properties.GetDisplayText(value);
        }

        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (settingText) return;
            if (Equals(editValue as string, Text)) return;
            editValue = Text;
            OnEditValueChanged(EventArgs.Empty);
        }
            private RepositoryItemTextEdit properties;
        private BorderStyles borderStyle;

        /// <summary>The editor's settings; a change to them is applied to the box at once (or at EndInit).</summary>
        public RepositoryItemTextEdit Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = CreateProperties();
                    properties.PropertiesChanged += (s, e) => ApplyProperties();
                }
                return properties;
            }
        }

        protected virtual RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemTextEdit();
        }

        /// <summary>NoBorder shows the box without a border; the others with a single line.</summary>
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        /// <summary>Raised after the box has painted itself, as the DevExpress editor (which paints itself) does.</summary>
        public new event PaintEventHandler Paint;

        protected virtual void ApplyProperties()
        {
            ReadOnly = Properties.ReadOnly;
            MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            if (Properties.Appearance.Font != null) Font = Properties.Appearance.Font;
            switch (Properties.Appearance.TextOptions.HAlignment)
            {
                case DevExpress.Utils.HorzAlignment.Center: TextAlign = HorizontalAlignment.Center; break;
                case DevExpress.Utils.HorzAlignment.Far: TextAlign = HorizontalAlignment.Right; break;
                default: TextAlign = HorizontalAlignment.Left; break;
            }
            // Only a value that is not text (a number, a date) is shown through the format; typed
            // text stays as it is (it may still be on its way into EditValue).
            string text = editValue == null || editValue is string ? Text : FormatEditValue(editValue);
            if (text != Text)
            {
                settingText = true;
                try { Text = text; }
                finally { settingText = false; }
            }
            Invalidate();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled) Properties.RaiseKeyPress(this, e);
            if (e.Handled || char.IsControl(e.KeyChar) || Properties.Mask.MaskType == MaskType.None) return;
            int start = Math.Min(SelectionStart, Text.Length);
            string typed = Text.Substring(0, start) + e.KeyChar + Text.Substring(Math.Min(Text.Length, start + SelectionLength));
            if (!Properties.Mask.Accepts(typed)) e.Handled = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) Properties.RaiseKeyDown(this, e);
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
            Properties.RaiseValidating(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != 0x000F || IsDisposed || !IsHandleCreated) return;
            using (Graphics g = CreateGraphics())
            {
                if (TextLength == 0 && !Focused && properties != null && properties.NullValuePrompt.Length > 0)
                {
                    TextRenderer.DrawText(g, properties.NullValuePrompt, Font, ClientRectangle, SystemColors.GrayText,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine);
                }
                PaintOver(g);
                Paint?.Invoke(this, new PaintEventArgs(g, ClientRectangle));
            }
        }

        private Control paintParent;

        /// <summary>A repaint of the parent may cover what Paint handlers drew around the box, so Paint is raised again after it.</summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (paintParent != null) paintParent.Paint -= OnParentPaint;
            paintParent = Parent;
            if (paintParent != null) paintParent.Paint += OnParentPaint;
        }

        private void OnParentPaint(object sender, PaintEventArgs e)
        {
            if (Paint == null || IsDisposed || !IsHandleCreated) return;
            using (Graphics g = CreateGraphics())
                Paint(this, new PaintEventArgs(g, ClientRectangle));
        }

        /// <summary>Draws what the editor shows over the box (e.g. a button editor's buttons).</summary>
        protected virtual void PaintOver(Graphics g)
        {
        }
    }
}
