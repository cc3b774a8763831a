// Stand-in for DevExpress memo text handling: turns lone "\n" or "\r" breaks into the "\r\n" a multi-line TextBox shows as new lines.
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Memo
{
    public static class MemoLineBreaks
    {
        public static string ToTextBoxLines(string text)
        {
            return string.IsNullOrEmpty(text) ? text : Regex.Replace(text, "\r\n|\r|\n", "\r\n");
        }
    }
}
