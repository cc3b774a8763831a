// Stand-in for DevExpress XtraMessageBoxArgs: what XtraMessageBox.Show(args) shows (caption, text, markup) and when it closes itself.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraMessageBoxArgs
    {
        public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;

        public string Caption { get; set; } = "";

        public string Text { get; set; } = "";

        public AutoCloseOptions AutoCloseOptions { get; } = new AutoCloseOptions();
    }

    /// <summary>Closes a message box by itself: after Delay milliseconds (0: never), optionally counting down on its default button.</summary>
    public class AutoCloseOptions
    {
        public int Delay { get; set; }

        public bool ShowTimerOnDefaultButton { get; set; }
    }
}
