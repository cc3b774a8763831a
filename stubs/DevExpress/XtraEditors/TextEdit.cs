// Stand-in for DevExpress TextEdit: a TextBox whose EditValue (any object) round-trips and is shown as text; typing sets it to the typed string.
using System;
using System.Windows.Forms;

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
            return value == null || value is DBNull ? string.Empty : Convert.ToString(value);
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
    }
}
