// Stand-in for DevExpress ColorPickEdit: a ButtonEdit holding a Color, shown by name on that colour; its drop-down button opens a palette to pick from.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ColorPickEdit : ButtonEdit
    {
        private static readonly Color[] Palette =
        {
            Color.White, Color.Silver, Color.Gray, Color.Black, Color.Red, Color.Maroon, Color.Yellow, Color.Olive,
            Color.Lime, Color.Green, Color.Aqua, Color.Teal, Color.Blue, Color.Navy, Color.Fuchsia, Color.Purple,
            Color.Orange, Color.SkyBlue
        };

        private ToolTip toolTip;
        private string toolTipText;

        public ColorPickEdit()
        {
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            EditValue = Color.Black;
        }

        public new RepositoryItemColorPickEdit Properties => (RepositoryItemColorPickEdit)base.Properties;

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemColorPickEdit();
        }

        public Color Color
        {
            get => EditValue is Color color ? color : Color.Empty;
            set => EditValue = value;
        }

        /// <summary>The hint shown when the mouse rests on the editor.</summary>
        public string ToolTip
        {
            get => toolTipText;
            set
            {
                toolTipText = value;
                if (toolTip == null) toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        protected override string FormatEditValue(object value)
        {
            if (!(value is Color color)) return base.FormatEditValue(value);
            // The stub tints the whole editor with the colour (white text on dark colours), unlike
            // DevExpress, which shows a small colour box beside the text.
            BackColor = color.IsEmpty ? SystemColors.Window : color;
            ForeColor = color.GetBrightness() < 0.5f && color.A > 0 ? Color.White : Color.Black;
            return color.IsNamedColor ? color.Name : string.Format("#{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B);
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            base.OnButtonPressed(button);
            if (button.Kind == ButtonPredefines.Combo) ShowPopup();
        }

        /// <summary>Opens the palette (a menu of colours) under the editor; choosing one sets Color.</summary>
        public void ShowPopup()
        {
            // The stub's palette is a fixed menu of the 18 named colours above, unlike DevExpress,
            // whose popup also lets the user choose custom colours.
            var menu = new ContextMenuStrip();
            foreach (Color color in Palette)
            {
                var swatch = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(swatch))
                {
                    g.Clear(color);
                    g.DrawRectangle(Pens.Gray, 0, 0, 15, 15);
                }
                Color chosen = color;
                menu.Items.Add(color.Name, swatch, (s, e) => Color = chosen);
            }
            menu.Closed += (s, e) => BeginInvoke((MethodInvoker)menu.Dispose);
            menu.Show(this, new Point(0, Height));
        }
    }
}
