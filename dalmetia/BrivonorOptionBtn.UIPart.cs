/*
 * Builds the option button's layout: one auto-sized label with a hand cursor, centred through the
 * SizeChanged handlers. The control's click and the label's click and mouse events go to the
 * shared handlers. It finishes by giving the control and the label the stored button colours.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    partial class BrivonorOptionBtn
    {
        private IContainer components = null;

        public Label lbl;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl = new Label();

            this.SuspendLayout();

            this.lbl.AutoSize = true;
            this.lbl.Location = new Point(102, 17);
            this.lbl.Name = "label1";
            this.lbl.Size = new Size(44, 21);
            this.lbl.TabIndex = 0;
            this.lbl.Text = "test";

            this.lbl.SizeChanged += new System.EventHandler(this.ResetLabelLocation);
            this.lbl.Click += new System.EventHandler(this.Btn_Click);
            this.lbl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Btn_MouseEffect);

            this.lbl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Btn_MouseEffect);

            this.lbl.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lbl.Cursor = Cursors.Hand;

            this.Controls.Add(this.lbl);

            this.Name = "BrivonorOptionBtn";
            this.Size = new System.Drawing.Size(272, 62);
            this.SizeChanged += new System.EventHandler(this.ResetLabelLocation);
            this.Click += new System.EventHandler(this.Btn_Click);
            this.ResumeLayout(false);

            _btnBackColor = Color.FromArgb(59, 131, 189);

            this.BackColor = _btnBackColor;
            this.lbl.BackColor = _btnBackColor;
            this.lbl.ForeColor = _btnForeColor;
        }

        #endregion

       
    }
}
