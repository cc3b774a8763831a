// Stand-in for DevExpress RepositoryItemTextEdit: a text editor's settings (read-only, prompt, length, mask, display format, font and alignment, KeyPress).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool readOnly;
        private string nullValuePrompt = string.Empty;
        private int maxLength;

        public RepositoryItemTextEdit()
        {
            Appearance = new AppearanceObject();
            Mask = new MaskProperties();
            DisplayFormat = new FormatInfo();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            Mask.Changed += (s, e) => OnPropertiesChanged();
            DisplayFormat.Changed += (s, e) => OnPropertiesChanged();
        }

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; OnPropertiesChanged(); }
        }

        /// <summary>Grey text shown while the editor is empty and not focused.</summary>
        public string NullValuePrompt
        {
            get => nullValuePrompt;
            set { nullValuePrompt = value ?? string.Empty; OnPropertiesChanged(); }
        }

        /// <summary>The most characters that can be typed; 0 for no limit.</summary>
        public int MaxLength
        {
            get => maxLength;
            set { maxLength = value; OnPropertiesChanged(); }
        }

        /// <summary>Milliseconds a buffered EditValueChanged waits; the stand-in raises EditValueChanged at once, as DevExpress does in its default firing mode.</summary>
        public int EditValueChangedDelay { get; set; }

        /// <summary>Whether the wheel changes the value; a plain text editor has no value the wheel could step.</summary>
        public bool AllowMouseWheel { get; set; } = true;

        public AppearanceObject Appearance { get; }

        public MaskProperties Mask { get; }

        public FormatInfo DisplayFormat { get; }

        /// <summary>Raised for each character typed into the owning editor, after the editor's own KeyPress.</summary>
        public event KeyPressEventHandler KeyPress;

        internal void RaiseKeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPress?.Invoke(sender, e);
        }

        /// <summary>Raised for each key pressed in the owning editor, after the editor's own KeyDown.</summary>
        public event KeyEventHandler KeyDown;

        internal void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(sender, e);
        }

        /// <summary>Raised when the owning editor validates its value (on leaving it); setting Cancel keeps the focus there.</summary>
        public event CancelEventHandler Validating;

        internal void RaiseValidating(object sender, CancelEventArgs e)
        {
            Validating?.Invoke(sender, e);
        }

        /// <summary>The text an editor shows for a value: the numeric mask's format, else the display format.</summary>
        public string GetDisplayText(object value)
        {
            return Mask.Format(value) ?? DisplayFormat.GetDisplayText(value);
        }
    }
}
