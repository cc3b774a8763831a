// Stand-in for DevExpress XtraMessageBox: shows the text in a plain WinForms MessageBox, or (with a caption, buttons or XtraMessageBoxArgs) in a small box form whose buttons give the result; an auto-close delay closes it with its default button.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (var box = new XtraMessageBoxForm(text, caption, buttons, icon))
                return box.ShowDialog();
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            using (var box = new XtraMessageBoxForm(text, "", MessageBoxButtons.OK, MessageBoxIcon.None))
                return box.ShowDialog(owner);
        }

        /// <summary>Shows args.Text (tags read as markup and dropped when AllowHtmlText is True) with an OK button;
        /// AutoCloseOptions.Delay (ms) closes the box with OK, counting down on the button when ShowTimerOnDefaultButton.</summary>
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            string text = args.AllowHtmlText == DevExpress.Utils.DefaultBoolean.True ? XtraMessageBoxForm.StripTags(args.Text) : args.Text;
            using (var box = new XtraMessageBoxForm(text, args.Caption, MessageBoxButtons.OK, MessageBoxIcon.None))
            {
                box.AutoClose(args.AutoCloseOptions.Delay, args.AutoCloseOptions.ShowTimerOnDefaultButton);
                return box.ShowDialog();
            }
        }
    }
}
