// Stand-in for DevExpress GroupControl: a plain WinForms GroupBox (Text is its caption).
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class GroupControl : GroupBox
    {
    }
}
