// Stand-in for DevExpress SimpleButton: a plain WinForms Button.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
    }
}
