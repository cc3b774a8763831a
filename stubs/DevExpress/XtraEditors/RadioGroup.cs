// Stand-in for DevExpress RadioGroup: a plain UserControl; the program only places it, hidden, on a layout.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : UserControl
    {
    }
}
