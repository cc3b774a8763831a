// Stand-in for DevExpress MarqueeProgressBarControl: a ProgressBar in marquee (endless running) style.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
            MarqueeAnimationSpeed = 30;
        }
    }
}
