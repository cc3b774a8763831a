using DevExpress.XtraEditors;
namespace dalmetia
{
    partial class CheckCode {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit1.Location = System.Drawing.Point.Empty;
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(121, 31);
            this.pictureEdit1.TabIndex = 0;
            this.Controls.Add(this.pictureEdit1);
            this.Name = "CheckCode";
            this.Size = new System.Drawing.Size(121, 31);
            this.pictureEdit1.Click += new System.EventHandler(this.RefreshCode_Click);
            this.Load += new System.EventHandler(this.CheckCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
