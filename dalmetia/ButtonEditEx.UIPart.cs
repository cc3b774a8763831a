/*
 * Creates the inner DevExpress ButtonEdit with a single Close button and a 50-character limit,
 * placed 2 pixels from the left and 1 from the top. The editor's events and the control's
 * SizeChanged are attached after EndInit, so setup does not raise them.
 */
using System.ComponentModel;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace dalmetia
{
    partial class ButtonEditEx
    {
        private IContainer components = null;

        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;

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
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();

            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).BeginInit();

            this.buttonEdit1.Location = new System.Drawing.Point(2, 1);
            this.buttonEdit1.Name = "buttonEdit1";
            this.buttonEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            ButtonPredefines kind = ButtonPredefines.Close;

            this.buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(kind)});

            this.buttonEdit1.Size = new System.Drawing.Size(175, 29);
            this.buttonEdit1.Enabled = true;
            this.buttonEdit1.TabIndex = 0;
            this.buttonEdit1.Cursor = Cursors.Hand;


            this.buttonEdit1.Properties.MaxLength = 50;

            this.Controls.Add(this.buttonEdit1);
            this.Name = "ButtonEditEx";
            this.Size = new System.Drawing.Size(180, 38);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

            this.buttonEdit1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEdit_ButtonClick);
            this.buttonEdit1.GotFocus += new System.EventHandler(this.ButtonEdit_GotFocus);
            this.buttonEdit1.LostFocus += new System.EventHandler(this.ButtonEdit_LostFocus);
            this.buttonEdit1.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ButtonEdit_KeyPress);
            this.buttonEdit1.TextChanged += new System.EventHandler(this.ButtonEdit_TextChanged);
            this.buttonEdit1.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonEdit_Paint);
            this.buttonEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.ButtonEdit_Validating);
            this.buttonEdit1.Leave += new System.EventHandler(this.ButtonEdit_Leave);
            this.SizeChanged += new System.EventHandler(this.ButtonEditEx_SizeChanged);
        }

        #endregion
    }
}
