namespace dalmetia
{
    partial class BrivonorPoptipBtn
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.m_CreatorRole = new System.ComponentModel.Container();
            this._ConsumerRole = new DevExpress.Utils.FlyoutPanel();
            this._ImporterRole = new DevExpress.Utils.FlyoutPanelControl();
            this.m_ProccesorRole = new DevExpress.XtraEditors.LabelControl();
            this._ConsumerRole.SuspendLayout();
            this._ImporterRole.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ConsumerRole
            // 
            this._ConsumerRole.AutoSize = true;
            this._ConsumerRole.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._ConsumerRole.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this._ConsumerRole.Controls.Add(this._ImporterRole);
            this._ConsumerRole.Location = new System.Drawing.Point(0, 0);
            this._ConsumerRole.Name = "_ConsumerRole";
            this._ConsumerRole.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Default;
            this._ConsumerRole.OwnerControl = this;
            this._ConsumerRole.Size = new System.Drawing.Size(120, 36);
            this._ConsumerRole.TabIndex = 0;
            // 
            // _ImporterRole
            // 
            this._ImporterRole.AutoSize = true;
            this._ImporterRole.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._ImporterRole.Controls.Add(this.m_ProccesorRole);
            this._ImporterRole.Location = new System.Drawing.Point(0, 0);
            this._ImporterRole.Name = "_ImporterRole";
            this._ImporterRole.Padding = new System.Windows.Forms.Padding(8);
            this._ImporterRole.Size = new System.Drawing.Size(120, 36);
            this._ImporterRole.TabIndex = 0;
            // 
            // m_ProccesorRole
            // 
            this.m_ProccesorRole.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.m_ProccesorRole.Location = new System.Drawing.Point(8, 8);
            this.m_ProccesorRole.Name = "m_ProccesorRole";
            this.m_ProccesorRole.TabIndex = 0;
            this.m_ProccesorRole.Visible = false;
            // 
            // BrivonorPoptipBtn
            // 
            this.Controls.Add(this._ConsumerRole);
            this.Name = "BrivonorPoptipBtn";
            this.Size = new System.Drawing.Size(120, 36);
            this._ImporterRole.ResumeLayout(false);
            this._ImporterRole.PerformLayout();
            this._ConsumerRole.ResumeLayout(false);
            this._ConsumerRole.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
