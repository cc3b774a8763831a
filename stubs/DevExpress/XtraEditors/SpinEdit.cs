// Stand-in for DevExpress SpinEdit: a NumericUpDown whose EditValue is its Value (assigning converts and clamps to Minimum..Maximum).
using System;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : NumericUpDown
    {
        public object EditValue
        {
            get => Value;
            set
            {
                decimal v = value == null || value is DBNull || (value is string s && s.Trim().Length == 0) ? 0m : Convert.ToDecimal(value);
                Value = Math.Max(Minimum, Math.Min(Maximum, v));
            }
        }
    }
}
