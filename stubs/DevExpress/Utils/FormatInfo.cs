// Stand-in for DevExpress FormatInfo: how an editor shows its value; Numeric with a .NET format string formats numbers, None shows them as they are.
using System;
using System.Globalization;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        private FormatType formatType;
        private string formatString = string.Empty;

        public event EventHandler Changed;

        public FormatType FormatType
        {
            get => formatType;
            set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public string FormatString
        {
            get => formatString;
            set { formatString = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>The value as text: numbers (or numeric text) through FormatString when Numeric, anything else as is.</summary>
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (formatType == FormatType.Numeric && formatString.Length > 0)
            {
                // The format string and type are set one after the other, so for a moment the string may not
                // fit the value (e.g. "d" for a decimal): the value is then shown as it is.
                if (value is IFormattable formattable && !(value is DateTime))
                {
                    try { return formattable.ToString(formatString, CultureInfo.CurrentCulture); }
                    catch (FormatException) { }
                }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
