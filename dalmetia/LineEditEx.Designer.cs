namespace dalmetia
{
    partial class LineEditEx
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_TextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_TextEdit
            // 
            this.m_TextEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.m_TextEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.m_TextEdit.Location = new System.Drawing.Point(2, 3);
            this.m_TextEdit.Name = "m_TextEdit";
            this.m_TextEdit.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.m_TextEdit.Size = new System.Drawing.Size(176, 24);
            this.m_TextEdit.TabIndex = 0;
            this.m_TextEdit.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // LineEditEx
            // 
            this.Controls.Add(this.m_TextEdit);
            this.Name = "LineEditEx";
            this.Size = new System.Drawing.Size(180, 31);
            ((System.ComponentModel.ISupportInitialize)(this.m_TextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
