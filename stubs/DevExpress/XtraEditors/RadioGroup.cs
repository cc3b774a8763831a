// Stand-in for DevExpress RadioGroup: a panel of radio buttons, one per item; EditValue is the chosen item's Value.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class RadioGroup : UserControl
    {
        private readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = true };
        private int selectedIndex = -1;
        private bool building;

        public RadioGroup()
        {
            Items = new ItemCollection<RadioGroupItem>();
            Items.Changed += (s, e) => BuildButtons();
            Controls.Add(panel);
        }

        public ItemCollection<RadioGroupItem> Items { get; }

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= Items.Count) throw new ArgumentOutOfRangeException(nameof(value));
                if (selectedIndex == value) return;
                selectedIndex = value;
                building = true;
                try
                {
                    for (int i = 0; i < panel.Controls.Count; i++)
                        ((RadioButton)panel.Controls[i]).Checked = i == value;
                }
                finally { building = false; }
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The Value of the chosen item (null when none); assigning picks the item with an equal Value.</summary>
        public object EditValue
        {
            get => selectedIndex >= 0 ? Items[selectedIndex].Value : null;
            set
            {
                int found = -1;
                for (int i = 0; i < Items.Count; i++)
                    if (Equals(Items[i].Value, value) || (value != null && Items[i].Value != null && Items[i].Value.ToString() == value.ToString()))
                    { found = i; break; }
                SelectedIndex = found;
            }
        }

        public event EventHandler SelectedIndexChanged;

        public event EventHandler EditValueChanged;

        private void BuildButtons()
        {
            building = true;
            try
            {
                panel.Controls.Clear();
                for (int i = 0; i < Items.Count; i++)
                {
                    int index = i;
                    var button = new RadioButton { Text = Items[i].Description, AutoSize = true, Checked = i == selectedIndex };
                    button.CheckedChanged += (s, e) =>
                    {
                        if (!building && ((RadioButton)s).Checked) SelectedIndex = index;
                    };
                    panel.Controls.Add(button);
                }
                if (selectedIndex >= Items.Count) selectedIndex = -1;
            }
            finally { building = false; }
        }
    }
}
