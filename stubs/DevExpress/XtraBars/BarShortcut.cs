// Stand-in for DevExpress BarShortcut: the key combination that clicks a bar item.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);

        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }

        /// <summary>The keys as menus show them, e.g. "Shift+Up".</summary>
        public override string ToString()
        {
            Keys code = Key & Keys.KeyCode;
            string text = code.ToString();
            if ((Key & Keys.Alt) != 0) text = "Alt+" + text;
            if ((Key & Keys.Shift) != 0) text = "Shift+" + text;
            if ((Key & Keys.Control) != 0) text = "Ctrl+" + text;
            return text;
        }
    }
}
