// Stand-in for DevExpress ProgressBarControl: a ProgressBar whose EditValue (number or numeric string such as "0") is its Value, clamped to Minimum..Maximum.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : ProgressBar
    {
        public object EditValue
        {
            get => Value;
            set
            {
                int v;
                if (value == null || value is DBNull) v = Minimum;
                else if (value is string s) v = s.Trim().Length == 0 ? Minimum : (int)Math.Round(double.Parse(s, CultureInfo.InvariantCulture));
                else v = (int)Math.Round(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                Value = Math.Max(Minimum, Math.Min(Maximum, v));
            }
        }
    }
}
