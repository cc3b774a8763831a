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
            this.parserServer = new System.ComponentModel.Container();
            this.m_HelperServer = new DevExpress.XtraEditors.LabelControl();
            this._ConsumerServer = new DevExpress.XtraEditors.MemoEdit();
            this._CreatorServer = new DevExpress.XtraEditors.SimpleButton();
            this.m_ImporterServer = new DevExpress.XtraEditors.SimpleButton();
            this.m_ProccesorServer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this._ConsumerServer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_HelperServer
            // 
            this.m_HelperServer.Location = new System.Drawing.Point(12, 12);
            this.m_HelperServer.Name = "m_HelperServer";
            this.m_HelperServer.TabIndex = 0;
            // 
            // _ConsumerServer
            // 
            this._ConsumerServer.Location = new System.Drawing.Point(12, 36);
            this._ConsumerServer.Name = "_ConsumerServer";
            this._ConsumerServer.Size = new System.Drawing.Size(376, 160);
            this._ConsumerServer.TabIndex = 1;
            this._ConsumerServer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CalculateServer);
            // 
            // _CreatorServer
            // 
            this._CreatorServer.Location = new System.Drawing.Point(128, 208);
            this._CreatorServer.Name = "_CreatorServer";
            this._CreatorServer.Size = new System.Drawing.Size(80, 28);
            this._CreatorServer.TabIndex = 2;
            this._CreatorServer.Text = "确定";
            this._CreatorServer.Click += new System.EventHandler(this.RateServer);
            // 
            // m_ImporterServer
            // 
            this.m_ImporterServer.Location = new System.Drawing.Point(218, 208);
            this.m_ImporterServer.Name = "m_ImporterServer";
            this.m_ImporterServer.Size = new System.Drawing.Size(80, 28);
            this.m_ImporterServer.TabIndex = 3;
            this.m_ImporterServer.Text = "导入";
            this.m_ImporterServer.Click += new System.EventHandler(this.DisableServer);
            // 
            // m_ProccesorServer
            // 
            this.m_ProccesorServer.Location = new System.Drawing.Point(308, 208);
            this.m_ProccesorServer.Name = "m_ProccesorServer";
            this.m_ProccesorServer.Size = new System.Drawing.Size(80, 28);
            this.m_ProccesorServer.TabIndex = 4;
            this.m_ProccesorServer.Text = "取消";
            this.m_ProccesorServer.Click += new System.EventHandler(this.QueryServer);
            // 
            // ImportDialog
            // 
            this.ClientSize = new System.Drawing.Size(400, 248);
            this.Controls.Add(this.m_HelperServer);
            this.Controls.Add(this._ConsumerServer);
            this.Controls.Add(this._CreatorServer);
            this.Controls.Add(this.m_ImporterServer);
            this.Controls.Add(this.m_ProccesorServer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ConnectServer);
            this.Load += new System.EventHandler(this.CustomizeServer);
            ((System.ComponentModel.ISupportInitialize)(this._ConsumerServer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
