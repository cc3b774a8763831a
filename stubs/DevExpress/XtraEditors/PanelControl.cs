// Stand-in for DevExpress PanelControl: a plain WinForms Panel.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel
    {
    }
}
