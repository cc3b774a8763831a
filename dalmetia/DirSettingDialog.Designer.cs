namespace dalmetia
{
    partial class DirSettingDialog
    {
        /// <summary>
        /// The tip above the path box, the path box with its 选择 button (the folder picker, also on a
        /// double-click in the box), and 重置, 确定 (OK) and 取消 below.
        /// </summary>
        private void InitializeComponent()
        {
            this.tipLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.pathNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.selectBtn = new DevExpress.XtraEditors.SimpleButton();
            this.resetBtn = new DevExpress.XtraEditors.SimpleButton();
            this.okBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // tipLabelControl
            // 
            this.tipLabelControl.Location = new System.Drawing.Point(12, 14);
            this.tipLabelControl.Name = "tipLabelControl";
            this.tipLabelControl.TabIndex = 0;
            // 
            // pathNameTextEdit
            // 
            this.pathNameTextEdit.Location = new System.Drawing.Point(12, 40);
            this.pathNameTextEdit.Name = "pathNameTextEdit";
            this.pathNameTextEdit.Size = new System.Drawing.Size(360, 22);
            this.pathNameTextEdit.TabIndex = 1;
            this.pathNameTextEdit.DoubleClick += new System.EventHandler(this.PathNameTextEdit_DoubleClick);
            this.pathNameTextEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PathNameTextEdit_KeyPress);
            // 
            // selectBtn
            // 
            this.selectBtn.Location = new System.Drawing.Point(378, 39);
            this.selectBtn.Name = "selectBtn";
            this.selectBtn.Size = new System.Drawing.Size(70, 24);
            this.selectBtn.TabIndex = 2;
            this.selectBtn.Text = "选择";
            this.selectBtn.Click += new System.EventHandler(this.SelectBtn_Click);
            // 
            // resetBtn
            // 
            this.resetBtn.Location = new System.Drawing.Point(12, 84);
            this.resetBtn.Name = "resetBtn";
            this.resetBtn.Size = new System.Drawing.Size(80, 28);
            this.resetBtn.TabIndex = 3;
            this.resetBtn.Text = "重置";
            this.resetBtn.Click += new System.EventHandler(this.ResetBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(282, 84);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(80, 28);
            this.okBtn.TabIndex = 4;
            this.okBtn.Text = "确定";
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(368, 84);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(80, 28);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "取消";
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // DirSettingDialog
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(460, 124);
            this.Controls.Add(this.tipLabelControl);
            this.Controls.Add(this.pathNameTextEdit);
            this.Controls.Add(this.selectBtn);
            this.Controls.Add(this.resetBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DirSettingDialog";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
