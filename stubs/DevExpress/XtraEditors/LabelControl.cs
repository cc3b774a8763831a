// Stand-in for DevExpress LabelControl: a plain WinForms Label that sizes itself to its text; with AllowHtmlString, tags in the text are read as markup (line breaks kept, other tags dropped); Appearance colours it and a StyleController lends it its font.
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        private string rawText = string.Empty;
        private bool allowHtmlString;
        private AppearanceObject appearance;
        private IStyleController styleController;

        public bool AllowHtmlString
        {
            get => allowHtmlString;
            set { allowHtmlString = value; Text = rawText; }
        }

        /// <summary>The text as set (with its tags when AllowHtmlString); the label shows it without them.</summary>
        public override string Text
        {
            get => rawText;
            set
            {
                rawText = value ?? string.Empty;
                base.Text = allowHtmlString ? Regex.Replace(Regex.Replace(rawText, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]+>", "") : rawText;
            }
        }

        public AppearanceObject Appearance
        {
            get
            {
                if (appearance == null)
                {
                    appearance = new AppearanceObject();
                    appearance.Changed += (s, e) => ApplyAppearance();
                }
                return appearance;
            }
        }

        /// <summary>The layout (or other style controller) whose font the label takes.</summary>
        public IStyleController StyleController
        {
            get => styleController;
            set { styleController = value; if (value != null) Font = value.Font; ApplyAppearance(); }
        }

        private void ApplyAppearance()
        {
            if (appearance == null) return;
            ForeColor = appearance.ForeColorOr(ForeColor);
            BackColor = appearance.BackColorOr(BackColor);
            Font = appearance.FontOr(Font);
        }
    }
}
