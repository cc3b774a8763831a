using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace dalmetia
{
    /// <summary>
    /// The rich-text message box of MsgDialog.RichDialog: a tip above a read-only rich text (RTF when
    /// the text starts with "{\rtf", plain otherwise) and a 确定 button that closes it with OK.
    /// </summary>
    public class RichForm : XtraForm
    {
        private readonly LabelControl tipLabel;
        private readonly RichEditControl richEdit;
        private readonly SimpleButton okButton;

        public RichForm(string text, string tip, int maxLength)
        {
            tipLabel = new LabelControl { Text = tip ?? "", Dock = DockStyle.Top, Padding = new Padding(8) };
            richEdit = new RichEditControl { Dock = DockStyle.Fill, ReadOnly = true, MaxLength = maxLength, BackColor = SystemColors.Window };
            if (text != null && text.StartsWith("{\\rtf")) richEdit.Rtf = text;
            else richEdit.Text = text ?? "";
            okButton = new SimpleButton { Text = "确定", DialogResult = DialogResult.OK, Size = new Size(100, 28) };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 44 };
            okButton.Location = new Point(buttons.Width - okButton.Width - 10, 8);
            okButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            buttons.Controls.Add(okButton);
            Controls.Add(richEdit);
            Controls.Add(buttons);
            Controls.Add(tipLabel);
            AcceptButton = okButton;
            CancelButton = okButton;
            ClientSize = new Size(480, 360);
            StartPosition = FormStartPosition.CenterScreen;
        }

        public string Title
        {
            get => Text;
            set => Text = value;
        }
    }
}
