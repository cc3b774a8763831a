using System.Windows.Forms;
using bstcs;
using DevExpress.XtraEditors;

public static class TabControlExtensions
{
    public static void AddWidget(this TabControl tabControl, string text, Form form)
    {
    }
}
