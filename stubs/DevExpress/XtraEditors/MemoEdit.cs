// Stand-in for DevExpress MemoEdit: a multi-line TextEdit with a vertical scroll bar; line breaks in its value show as lines; Properties.ReadOnly locks the text, a StyleController lends it its font.
using System.Windows.Forms;
using DevExpress.XtraEditors.Memo;
using DevExpress.XtraEditors.Repository;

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

        private IStyleController styleController;

        /// <summary>The memo's settings (those of a text editor); TextEdit applies them, Properties.ReadOnly among them.</summary>
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemMemoEdit();
        }

        /// <summary>The layout (or other style controller) whose font the memo takes.</summary>
        public IStyleController StyleController
        {
            get => styleController;
            set { styleController = value; if (value != null) Font = value.Font; }
        }
    }
}
