// Stand-in for DevExpress PictureEdit: a PictureBox (zoomed) whose EditValue is its Image; assigning image bytes loads them; ToolTip is shown on hover; like an editor it takes the focus and the keys.
// Once its Properties are set, they decide how the image fits, the border (and its colour) and the Copy/Paste menu.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
        }

        public object EditValue
        {
            get => Image;
            set
            {
                if (value == null || value is DBNull) Image = null;
                else if (value is Image image) Image = image;
                else if (value is byte[] bytes) Image = Image.FromStream(new MemoryStream(bytes));
                else throw new ArgumentException("PictureEdit.EditValue takes an Image or image bytes", nameof(value));
            }
        }

        private RepositoryItemPictureEdit properties;
        private ContextMenuStrip menu;
        private ToolTip toolTip;
        private string toolTipText;

        public RepositoryItemPictureEdit Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = new RepositoryItemPictureEdit();
                    properties.PropertiesChanged += (s, e) => ApplyProperties();
                }
                return properties;
            }
        }

        /// <summary>The hint shown while the mouse rests on the picture.</summary>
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

        private void ApplyProperties()
        {
            switch (properties.SizeMode)
            {
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: SizeMode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.Squeeze: SizeMode = SqueezeMode(); break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
            }
            BorderStyle = properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            if (properties.ShowMenu && menu == null)
            {
                menu = new ContextMenuStrip();
                menu.Items.Add("Copy", null, (s, e) => { if (Image != null) Clipboard.SetImage(Image); });
                menu.Items.Add("Paste", null, (s, e) => { if (Clipboard.ContainsImage()) EditValue = Clipboard.GetImage(); });
            }
            ContextMenuStrip = properties.ShowMenu ? menu : null;
            Invalidate();
        }

        /// <summary>Squeeze: an image larger than the control is shrunk to fit, a smaller one shown at its size, centred.</summary>
        private PictureBoxSizeMode SqueezeMode()
        {
            return Image != null && (Image.Width > ClientSize.Width || Image.Height > ClientSize.Height) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (properties != null && properties.SizeMode == PictureSizeMode.Squeeze && SizeMode != SqueezeMode()) SizeMode = SqueezeMode();
            base.OnPaint(pe);
            if (properties != null && properties.BorderStyle != BorderStyles.NoBorder && properties.Appearance.Options.UseBorderColor)
            {
                using (var pen = new Pen(properties.Appearance.BorderColor))
                    pe.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }

        /// <summary>Like an editor, the picture takes the focus (and so the keys) when clicked.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                toolTip?.Dispose();
                menu?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
