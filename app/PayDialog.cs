/*
 * Payment dialog that shows a product name, a price, two payment images and two contact labels,
 * all set through properties, then checks a pay code the user enters. The constructor builds the
 * controls before InitWindow limits the code box and attaches handlers, so the properties can be
 * used once construction returns. Clicking either image focuses the second text box, where Enter
 * fires the confirm button. Confirm reads the code box, asks the pay service for the order state
 * and writes the result text into the rich edit box, while Escape closes with Cancel.
 */
using app.Expressions;
using DevExpress.XtraEditors;
using app.Expressions.Resources.Pinlun;
using app.Expressions.Resources.Login;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace app
{
    public partial class PayDialog : XtraForm
    {
        private string inputBuffer;

        /// <summary>
        /// Code last read by the confirm handler, replaced on each click.
        /// </summary>
        private string payCode;

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraEditors.TextEdit codeEdit;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.PictureBox pictureBox1;

        private System.Windows.Forms.PictureBox pictureBox2;

        private System.Windows.Forms.Label label3;

        private DevExpress.XtraEditors.SimpleButton confirmButton;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.XtraRichEdit.RichEditControl richEditControl1;

        private DevExpress.XtraEditors.TextEdit inputEdit;


        public string Title
        {
            get => this.Text;
            set
            {
                this.Text = value;
            }
        }

        public string SoftName
        {
            get => this.label1.Text;
            set
            {
                this.label1.Text = value;
            }
        }

        public string ServiceQQ
        {
            get => this.labelControl1.Text;
            set
            {
                this.labelControl1.Text = value;
            }
        }

        public string SoftPrice
        {
            get => this.label3.Text;
            set
            {
                this.label3.Text = value;
            }
        }

        public System.Drawing.Image ZfbPayImage
        {
            set
            {
                this.pictureBox1.Image = value;
            }
        }

        public System.Drawing.Image WxPayImage
        {
            set
            {
                this.pictureBox2.Image = value;
            }
        }

        public string QQ
        {
            get => this.labelControl2.Text;
            set
            {
                this.labelControl2.Text = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first, because InitWindow and the properties use controls
        /// it creates, and those controls are null before it runs.
        /// </summary>
        public PayDialog()
		{
            this.InitializeComponent();
            this.InitWindow();
		}

        protected void InitWindow()
		{
			TextBoxController textBoxController = new TextBoxController(this.codeEdit);
			textBoxController.MaxLength = 6;
            textBoxController.IgnoreSpace = true;
            this.pictureBox1.Click += new EventHandler(this.PictureBox_Click);
            this.pictureBox2.Click += new EventHandler(this.PictureBox_Click);
            inputEdit.KeyPress += new KeyPressEventHandler(this.InputEdit_KeyPress);
		}

        private void PictureBox_Click(object sender, System.EventArgs e)
		{
            this.inputEdit.Focus();
		}

        private void InputEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            // '\r' is the Enter key; PerformClick runs the same confirm handler, which reads the
            // code box rather than this one.
            if (e.KeyChar == '\r')
            {
                this.confirmButton.PerformClick();
            }
        }

		/// <summary>
		/// Asks the purchase service about the entered pay code and shows its answer.
		/// </summary>
		private void ConfirmButton_Click(object sender, System.EventArgs e)
		{
            this.payCode = this.codeEdit.Text;
            // The query runs on the UI thread, so the dialog waits for it to return. Only Paid
            // shows the success text, every other state shows the unpaid text, and an empty code
            // is passed through unchanged.
            this.richEditControl1.Text = Billing.PayService.QueryOrder(this.payCode) == Billing.PayState.Paid ? "支付成功" : "未支付";
		}

		/// <summary>
		/// CancelButton is left null, so Escape reaches here through the KeyPreview key handler;
		/// DialogResult is set before Close so a ShowDialog caller receives Cancel.
		/// </summary>
		private void CancelDialog()
		{
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
    }
}
