// Stand-in for DevExpress SplitContainerControl: a plain WinForms SplitContainer (Panel1, Panel2).
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : SplitContainer
    {
    }
}
