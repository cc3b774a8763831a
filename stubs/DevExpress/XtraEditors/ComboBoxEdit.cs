// Stand-in for DevExpress ComboBoxEdit: a plain WinForms ComboBox.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : ComboBox
    {
    }
}
