// Stand-in for DevExpress XtraScrollableControl: a ScrollableControl that shows scroll bars when its content is larger than itself.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }
    }
}
