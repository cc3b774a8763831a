namespace dalmetia
{
    partial class ImportDialog
    {
        /// <summary>
        /// The subtitle above the memo and three buttons: 确定 checks the memo text (not empty, at
        /// most 25 characters) before it confirms, 导入 confirms at once, 取消 cancels. Enter in the
        /// memo runs the same check as 确定.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.subTitleLabel = new DevExpress.XtraEditors.LabelControl();
            this.contentMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.okButton = new DevExpress.XtraEditors.SimpleButton();
            this.importButton = new DevExpress.XtraEditors.SimpleButton();
            this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.contentMemoEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // subTitleLabel
            // 
            this.subTitleLabel.Location = new System.Drawing.Point(12, 12);
            this.subTitleLabel.Name = "subTitleLabel";
            this.subTitleLabel.TabIndex = 0;
            // 
            // contentMemoEdit
            // 
            this.contentMemoEdit.Location = new System.Drawing.Point(12, 36);
            this.contentMemoEdit.Name = "contentMemoEdit";
            this.contentMemoEdit.Size = new System.Drawing.Size(376, 160);
            this.contentMemoEdit.TabIndex = 1;
            this.contentMemoEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ContentMemoEdit_KeyPress);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(128, 208);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(80, 28);
            this.okButton.TabIndex = 2;
            this.okButton.Text = "确定";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // importButton
            // 
            this.importButton.Location = new System.Drawing.Point(218, 208);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(80, 28);
            this.importButton.TabIndex = 3;
            this.importButton.Text = "导入";
            this.importButton.Click += new System.EventHandler(this.Confirm);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(308, 208);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(80, 28);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "取消";
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // ImportDialog
            // 
            this.ClientSize = new System.Drawing.Size(400, 248);
            this.Controls.Add(this.subTitleLabel);
            this.Controls.Add(this.contentMemoEdit);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.importButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ImportDialog_KeyPress);
            this.Load += new System.EventHandler(this.ImportDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.contentMemoEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
