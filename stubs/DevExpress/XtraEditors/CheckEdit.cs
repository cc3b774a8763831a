// Stand-in for DevExpress CheckEdit: a CheckBox whose EditValue is its Checked state.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        /// <summary>Checked as a bool; assigning accepts bool, "true"/"1" strings and numbers.</summary>
        public object EditValue
        {
            get => Checked;
            set => Checked = value != null && !(value is DBNull) &&
                (value is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToBoolean(value));
        }

        public event EventHandler EditValueChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
    }
}
