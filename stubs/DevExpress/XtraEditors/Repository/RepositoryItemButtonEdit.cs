// Stand-in for DevExpress RepositoryItemButtonEdit: a button editor's settings: its buttons, whether its text can be typed, and ButtonClick.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection();
            Buttons.Changed += (s, e) => OnPropertiesChanged();
            Buttons.ButtonChanged += (s, e) => OnPropertiesChanged();
        }

        public EditorButtonCollection Buttons { get; }

        public TextEditStyles TextEditStyle
        {
            get => textEditStyle;
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }
}
