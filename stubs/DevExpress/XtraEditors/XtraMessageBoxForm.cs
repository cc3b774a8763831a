// Stand-in for the box form DevExpress XtraMessageBox shows: icon, text, one button per answer (the first is the default), and an optional auto-close timer.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Builds a fixed dialog from an icon, the text and one button per answer, sizing the client
    /// area from the label's preferred size and the button count (96 pixels each). AutoClose starts
    /// its timer only once the form is shown, and when the delay runs out it closes the box with
    /// the first answer's result, optionally counting down the seconds on that button.
    /// </summary>
    internal class XtraMessageBoxForm : XtraForm
    {
        private readonly FlowLayoutPanel buttonBar;
        private Button defaultButton;
        private Timer timer;
        private string defaultText;
        private DateTime closeAt;

        public XtraMessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Text = caption ?? "";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Icon shown = IconFor(icon);
            int left = 12;
            if (shown != null)
            {
                Controls.Add(new PictureBox { Image = shown.ToBitmap(), Bounds = new Rectangle(12, 12, 32, 32) });
                left = 56;
            }
            var label = new Label { Text = text ?? "", AutoSize = true, MaximumSize = new Size(420, 0), Location = new Point(left, 20) };
            Controls.Add(label);
            buttonBar = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, WrapContents = false };
            Controls.Add(buttonBar);
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: AddButtons(("OK", DialogResult.OK), ("Cancel", DialogResult.Cancel)); break;
                case MessageBoxButtons.YesNo: AddButtons(("Yes", DialogResult.Yes), ("No", DialogResult.No)); break;
                case MessageBoxButtons.YesNoCancel: AddButtons(("Yes", DialogResult.Yes), ("No", DialogResult.No), ("Cancel", DialogResult.Cancel)); break;
                case MessageBoxButtons.RetryCancel: AddButtons(("Retry", DialogResult.Retry), ("Cancel", DialogResult.Cancel)); break;
                case MessageBoxButtons.AbortRetryIgnore: AddButtons(("Abort", DialogResult.Abort), ("Retry", DialogResult.Retry), ("Ignore", DialogResult.Ignore)); break;
                default: AddButtons(("OK", DialogResult.OK)); break;
            }
            Size textSize = label.PreferredSize;
            var barSize = new Size(buttonBar.Controls.Count * 96, 32);
            buttonBar.Size = barSize;
            int width = Math.Max(240, Math.Max(left + textSize.Width + 24, barSize.Width + 24));
            int top = Math.Max(56, 20 + textSize.Height + 20);
            buttonBar.Location = new Point(width - barSize.Width - 12, top);
            ClientSize = new Size(width, top + barSize.Height + 12);
        }

        /// <summary>Closes the box with its default button after <paramref name="delay"/> ms (0 or less: never).</summary>
        public void AutoClose(int delay, bool showTimer)
        {
            if (delay <= 0) return;
            timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                double left = (closeAt - DateTime.Now).TotalSeconds;
                if (left <= 0)
                {
                    timer.Stop();
                    DialogResult = defaultButton.DialogResult;
                    return;
                }
                if (showTimer) defaultButton.Text = defaultText + " (" + Math.Ceiling(left) + ")";
            };
            Shown += (s, e) => { closeAt = DateTime.Now.AddMilliseconds(delay); timer.Start(); };
        }

        /// <summary>Reads markup as formatting: line-break tags become line breaks, other tags are dropped.</summary>
        public static string StripTags(string html)
        {
            if (html == null) return "";
            string text = Regex.Replace(html, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            return Regex.Replace(text, @"<[^>]+>", "");
        }

        private void AddButtons(params (string text, DialogResult result)[] answers)
        {
            // Right to left: add the last answer first so the buttons read in order.
            for (int i = answers.Length - 1; i >= 0; i--)
            {
                var button = new SimpleButton { Text = answers[i].text, DialogResult = answers[i].result, Size = new Size(90, 26) };
                buttonBar.Controls.Add(button);
                if (i == 0) { defaultButton = button; defaultText = button.Text; }
            }
            AcceptButton = defaultButton;
            CancelButton = (IButtonControl)buttonBar.Controls[0];
            ActiveControl = defaultButton;
        }

        private static Icon IconFor(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                default: return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer?.Dispose();
            base.Dispose(disposing);
        }
    }
}
