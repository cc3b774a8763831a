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
            this.components = new System.ComponentModel.Container();
            this.flyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.tipLabel = new DevExpress.XtraEditors.LabelControl();
            this.flyoutPanel.SuspendLayout();
            this.flyoutPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // flyoutPanel
            // 
            this.flyoutPanel.AutoSize = true;
            this.flyoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flyoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(225)))));
            this.flyoutPanel.Controls.Add(this.flyoutPanelControl);
            this.flyoutPanel.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanel.Name = "flyoutPanel";
            this.flyoutPanel.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Default;
            this.flyoutPanel.OwnerControl = this;
            this.flyoutPanel.Size = new System.Drawing.Size(120, 36);
            this.flyoutPanel.TabIndex = 0;
            // 
            // flyoutPanelControl
            // 
            this.flyoutPanelControl.AutoSize = true;
            this.flyoutPanelControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flyoutPanelControl.Controls.Add(this.tipLabel);
            this.flyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl.Name = "flyoutPanelControl";
            this.flyoutPanelControl.Padding = new System.Windows.Forms.Padding(8);
            this.flyoutPanelControl.Size = new System.Drawing.Size(120, 36);
            this.flyoutPanelControl.TabIndex = 0;
            // 
            // tipLabel
            // 
            this.tipLabel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.tipLabel.Location = new System.Drawing.Point(8, 8);
            this.tipLabel.Name = "tipLabel";
            this.tipLabel.TabIndex = 0;
            this.tipLabel.Visible = false;
            // 
            // BrivonorPoptipBtn
            // 
            this.Controls.Add(this.flyoutPanel);
            this.Name = "BrivonorPoptipBtn";
            this.Size = new System.Drawing.Size(120, 36);
            this.flyoutPanelControl.ResumeLayout(false);
            this.flyoutPanelControl.PerformLayout();
            this.flyoutPanel.ResumeLayout(false);
            this.flyoutPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
