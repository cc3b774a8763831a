// Stand-in for DevExpress MemoEdit: a multi-line TextEdit with a vertical scroll bar; line breaks in its value show as lines.
using System.Windows.Forms;
using DevExpress.XtraEditors.Memo;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
            AcceptsReturn = true;
        }

        protected override string FormatEditValue(object value)
        {
            return MemoLineBreaks.ToTextBoxLines(base.FormatEditValue(value));
        }
    }
}
