using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// A table layout panel that shows scroll bars once its rows no longer fit.
    /// </summary>
    public class ScrollTableLayoutPanel : TableLayoutPanel
    {
        public ScrollTableLayoutPanel()
        {
            this.AutoScroll = true;
        }
    }
}
