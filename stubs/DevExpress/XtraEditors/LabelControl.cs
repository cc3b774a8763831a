// Stand-in for DevExpress LabelControl: a plain WinForms Label that sizes itself to its text.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }
    }
}
