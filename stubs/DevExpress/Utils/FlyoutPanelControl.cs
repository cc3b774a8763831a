// Stand-in for DevExpress FlyoutPanelControl: the content area of a FlyoutPanel; a plain WinForms Panel.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FlyoutPanelControl : Panel
    {
    }
}
