// Stand-in for DevExpress XtraTabControl: a plain WinForms TabControl; SelectedTabPage is its selected XtraTabPage.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl
    {
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }
    }
}
