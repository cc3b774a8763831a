/*
 * Displays one image in a plain form whose whole client area is a DevExpress picture editor.
 * Callers set the caption, image, tooltip and size mode through write-only properties before
 * showing it. Pressing Escape while the editor receives keys closes the form.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    /// <summary>
    /// 自定义的弹出窗口
    /// </summary>
    public class ImageDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureEdit pictureEdit;

        #region 自定义属性




        public string Title
        {
            set { this.Text = value; }
        }


        public System.Drawing.Image ImageObj
        {
            // The image goes straight into the editor's EditValue, so it shows as soon as it is
            // set; there is no getter to read it back.
            set { this.pictureEdit.EditValue = value; }
        }


        public string ImageName
        {
            set { this.pictureEdit.ToolTip = value; }
        }

        public PictureSizeMode SizeMode
        {
            set { this.pictureEdit.Properties.SizeMode = value; }
        }

        #endregion

        #region 构造析构
        public ImageDialog()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureEdit = new PictureEdit();
            this.pictureEdit.Dock = DockStyle.Fill;
            this.pictureEdit.KeyPress += new KeyPressEventHandler(this.OnDialogKeyPress);
            this.Controls.Add(this.pictureEdit);
        }
        private void OnDialogKeyPress(object sender, KeyPressEventArgs e)
        {
            // Character code 27 is Escape; other keys are ignored by this handler and left to the
            // editor.
            if (e.KeyChar == 27)
            {
                this.Close();
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion



        /// <summary>
        /// 按esc键隐藏窗口
        /// </summary>
        private void HideDialog()
        {
            this.Hide();
            this.Refresh();
        }

    }
}
