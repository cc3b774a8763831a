namespace dalmetia
{
    /// <summary>
    /// The input box of MsgDialog.GetInputText: FrmContentDialog (prompt above a memo, 保存 and 取消)
    /// with the caption in the window title. Text is what the user saved.
    /// </summary>
    public class InputBoxForm : FrmContentDialog
    {
        public InputBoxForm(string prompt, string text)
        {
            CrossPageData = new SCrossPageData { TipText = prompt, Content = text };
        }

        public string Title
        {
            get => base.Text;
            set => base.Text = value;
        }

        /// <summary>The memo text as saved (the default text until 保存 is pressed).</summary>
        public new string Text => CrossPageData.Content;
    }
}
