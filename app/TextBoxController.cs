using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace app
{
    /// <summary>
    /// Limits what a text box takes: at most MaxLength characters, and no spaces when IgnoreSpace is on.
    /// </summary>
    public class TextBoxController
    {
        private readonly TextEdit m_Edit;

        public int MaxLength { get; set; }
        public bool IgnoreSpace { get; set; }

        public TextBoxController(TextEdit edit)
        {
            m_Edit = edit;
            m_Edit.KeyPress += OnKeyPress;
        }

        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar))
                return;
            e.Handled = (IgnoreSpace && e.KeyChar == ' ') || (MaxLength > 0 && m_Edit.Text.Length - m_Edit.SelectionLength >= MaxLength);
        }
    }
}
