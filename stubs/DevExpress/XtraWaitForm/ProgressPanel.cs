// Stand-in for DevExpress ProgressPanel: a running (marquee) bar beside a caption line and a description line, in the fonts of AppearanceCaption / AppearanceDescription.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : UserControl, ISupportInitialize
    {
        private readonly ProgressBar bar;
        private readonly Label captionLabel;
        private readonly Label descriptionLabel;

        public ProgressPanel()
        {
            // A WinForms marquee bar stands in for the animated wait image that DevExpress draws.
            bar = new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30, Size = new Size(40, 16), Location = new Point(12, 14) };
            captionLabel = new Label { AutoSize = true, Location = new Point(62, 8) };
            descriptionLabel = new Label { AutoSize = true, Location = new Point(62, 32) };
            Controls.Add(bar);
            Controls.Add(captionLabel);
            Controls.Add(descriptionLabel);
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => ApplyFonts();
            AppearanceDescription = new AppearanceObject();
            AppearanceDescription.Changed += (s, e) => ApplyFonts();
        }

        public string Caption
        {
            get => captionLabel.Text;
            set => captionLabel.Text = value;
        }

        public string Description
        {
            get => descriptionLabel.Text;
            set => descriptionLabel.Text = value;
        }

        public AppearanceObject AppearanceCaption { get; }

        public AppearanceObject AppearanceDescription { get; }

        /// <summary>
        /// This stub never reads its look-and-feel, so skin settings leave the panel unchanged,
        /// unlike DevExpress, whose panel paints by them.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit()
        {
            SuspendLayout();
        }

        public void EndInit()
        {
            ResumeLayout();
        }

        private void ApplyFonts()
        {
            captionLabel.Font = AppearanceCaption.FontOr(Font);
            descriptionLabel.Font = AppearanceDescription.FontOr(Font);
            descriptionLabel.Top = captionLabel.Top + captionLabel.PreferredHeight + 4;
        }
    }
}
