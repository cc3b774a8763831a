// Stand-in for DevExpress FlyoutPanel: a panel hidden until ShowBeakForm shows it in a small borderless window beside its OwnerControl; HideBeakForm puts it away.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class FlyoutPanel : Panel
    {
        private Form beakForm;
        private Control home;

        public FlyoutPanel()
        {
            OptionsBeakPanel = new BeakPanelOptions();
            Visible = false;
        }

        /// <summary>The control the beak form points at.</summary>
        public Control OwnerControl { get; set; }

        public BeakPanelOptions OptionsBeakPanel { get; }

        public bool IsPopupOpen => beakForm != null && beakForm.Visible;

        /// <summary>Shows the panel in a borderless window: above the owner (default, beak at the bottom), below it (beak Top), right of it (beak Left) or left of it (beak Right).</summary>
        public void ShowBeakForm()
        {
            if (IsPopupOpen) return;
            Control owner = OwnerControl ?? Parent;
            if (owner == null || !owner.IsHandleCreated) return;
            home = Parent;
            beakForm = new BeakForm { BackColor = BackColor };
            beakForm.Controls.Add(this);
            Location = Point.Empty;
            Visible = true;
            foreach (Control child in Controls) child.PerformLayout();
            PerformLayout();
            beakForm.ClientSize = Size;
            Rectangle o = owner.RectangleToScreen(owner.ClientRectangle);
            Point at;
            switch (OptionsBeakPanel.BeakLocation)
            {
                case BeakPanelBeakLocation.Top: at = new Point(o.Left, o.Bottom + 4); break;
                case BeakPanelBeakLocation.Left: at = new Point(o.Right + 4, o.Top); break;
                case BeakPanelBeakLocation.Right: at = new Point(o.Left - Width - 4, o.Top); break;
                default: at = new Point(o.Left, o.Top - Height - 4); break;
            }
            beakForm.Location = at;
            beakForm.Show(owner.FindForm());
        }

        public void HideBeakForm()
        {
            if (beakForm == null) return;
            Visible = false;
            beakForm.Controls.Remove(this);
            home?.Controls.Add(this);
            beakForm.Dispose();
            beakForm = null;
        }

        private class BeakForm : Form
        {
            public BeakForm()
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                TopMost = true;
            }

            protected override bool ShowWithoutActivation => true;

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }
    }
}
