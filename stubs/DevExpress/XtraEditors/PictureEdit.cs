// Stand-in for DevExpress PictureEdit: a PictureBox (zoomed) whose EditValue is its Image; assigning image bytes loads them.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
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
    }
}
