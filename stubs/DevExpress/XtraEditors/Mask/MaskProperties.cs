// Stand-in for DevExpress MaskProperties: the input mask of a text editor; Accepts tells whether a text may stand in the box.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public class MaskProperties
    {
        private MaskType maskType;
        private string editMask = string.Empty;
        private bool useMaskAsDisplayFormat;

        public event EventHandler Changed;

        public MaskType MaskType
        {
            get => maskType;
            set { maskType = value; OnChanged(); }
        }

        /// <summary>A regular expression for RegEx; a .NET numeric format ("F3", "n0") for Numeric.</summary>
        public string EditMask
        {
            get => editMask;
            set { editMask = value ?? string.Empty; OnChanged(); }
        }

        /// <summary>For Numeric masks: show the value in the EditMask format.</summary>
        public bool UseMaskAsDisplayFormat
        {
            get => useMaskAsDisplayFormat;
            set { useMaskAsDisplayFormat = value; OnChanged(); }
        }

        /// <summary>Whether the text fits the mask; a text being typed may stop short (e.g. "-" or "12.").</summary>
        public bool Accepts(string text)
        {
            switch (maskType)
            {
                case MaskType.RegEx:
                    return editMask.Length == 0 || Regex.IsMatch(text, "^(?:" + editMask + ")$");
                case MaskType.Numeric:
                    int decimals = Decimals();
                    string fraction = decimals == 0 ? "" : @"(\.\d{0," + decimals + "})?";
                    return Regex.IsMatch(text, @"^-?\d*" + fraction + "$");
                default:
                    return true;
            }
        }

        /// <summary>The text for a value under a Numeric mask used as display format; null when the mask does not format it.</summary>
        public string Format(object value)
        {
            if (maskType != MaskType.Numeric || !useMaskAsDisplayFormat || editMask.Length == 0) return null;
            if (!(value is IFormattable formattable) || value is DateTime) return null;
            return formattable.ToString(editMask, CultureInfo.CurrentCulture);
        }

        private int Decimals()
        {
            // "F3" / "n2" give the digits after the point; a bare letter (e.g. "d") or "n0" gives none.
            int n;
            return editMask.Length > 1 && int.TryParse(editMask.Substring(1), out n) ? n : (editMask.Length == 1 && !"dD".Contains(editMask) ? 2 : 0);
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
