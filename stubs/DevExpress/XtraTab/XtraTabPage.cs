// Stand-in for DevExpress XtraTabPage: a plain WinForms TabPage.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
    }
}
