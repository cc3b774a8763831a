// Stand-in for DevExpress PictureEdit: a PictureBox (zoomed) whose EditValue is its Image; assigning image bytes loads them; Properties.SizeMode fits the picture, ToolTip is shown on hover; like an editor it takes the focus and the keys.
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
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        private RepositoryItemPictureEdit properties;
        private ToolTip toolTip;
        private string toolTipText;

        public RepositoryItemPictureEdit Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = new RepositoryItemPictureEdit();
                    properties.PropertiesChanged += (s, e) => ApplySizeMode();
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

        private void ApplySizeMode()
        {
            switch (properties.SizeMode)
            {
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: SizeMode = PictureBoxSizeMode.Zoom; break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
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
            if (disposing) toolTip?.Dispose();
            base.Dispose(disposing);
        }
    }
}
