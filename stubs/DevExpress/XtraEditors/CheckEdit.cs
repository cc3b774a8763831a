// Stand-in for DevExpress CheckEdit: a plain WinForms CheckBox.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
    }
}
