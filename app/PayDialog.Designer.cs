using DevExpress.XtraEditors;
using app.Expressions.Resources.Pinlun;
using app.Expressions.Resources.Login;
using System.Windows.Forms;

namespace app
{
    public partial class PayDialog : XtraForm
    {
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label { Location = new System.Drawing.Point(20, 16), AutoSize = true, Font = new System.Drawing.Font("Microsoft YaHei", 12F) };
            this.label2 = new Label { Location = new System.Drawing.Point(20, 48), AutoSize = true, Text = "价格：" };
            this.label3 = new Label { Location = new System.Drawing.Point(70, 48), AutoSize = true };
            this.pictureBox1 = new PictureBox { Location = new System.Drawing.Point(20, 80), Size = new System.Drawing.Size(160, 160), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            this.pictureBox2 = new PictureBox { Location = new System.Drawing.Point(200, 80), Size = new System.Drawing.Size(160, 160), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
            this.labelControl1 = new LabelControl { Location = new System.Drawing.Point(20, 250), AutoSize = true };
            this.labelControl2 = new LabelControl { Location = new System.Drawing.Point(200, 250), AutoSize = true };
            this.codeEdit = new TextEdit { Location = new System.Drawing.Point(20, 280), Width = 160 };
            this.inputEdit = new TextEdit { Location = new System.Drawing.Point(200, 280), Width = 160 };
            this.confirmButton = new SimpleButton { Location = new System.Drawing.Point(20, 314), Width = 340, Text = "确认支付" };
            this.richEditControl1 = new DevExpress.XtraRichEdit.RichEditControl { Location = new System.Drawing.Point(20, 350), Size = new System.Drawing.Size(340, 60) };
            this.SuspendLayout();
            this.confirmButton.Click += new System.EventHandler(this.ConfirmButton_Click);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.pictureBox1, this.pictureBox2, this.labelControl1, this.labelControl2, this.codeEdit, this.inputEdit, this.confirmButton, this.richEditControl1 });
            this.ClientSize = new System.Drawing.Size(380, 424);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.CancelButton = null;
            this.KeyPreview = true;
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) this.CancelDialog(); };
            this.Name = "PayDialog";
            this.ResumeLayout(false);
		}
	}
}
