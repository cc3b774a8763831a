using System;
using System.Windows.Forms;

namespace dalmetia
{
    /// <summary>
    /// A flow layout panel that shows scroll bars once its items no longer fit, and takes the
    /// focus while the mouse is over it so that the mouse wheel scrolls it.
    /// </summary>
    public class ScrollFlowLayoutPanel : FlowLayoutPanel
    {
        public ScrollFlowLayoutPanel()
        {
            this.AutoScroll = true;
        }

        /// <summary>
        /// Gives the focus back to the parent when the mouse leaves, so the wheel scrolls it again.
        /// </summary>
        protected void ScrollFlowLayoutPanel_MouseLeave(object sender, EventArgs e)
        {
            if (this.Focused && this.Parent != null)
                this.Parent.Focus();
        }

        protected void ScrollFlowLayoutPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.Focused)
                this.Focus();
        }
    }
}
