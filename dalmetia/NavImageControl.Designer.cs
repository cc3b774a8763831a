namespace dalmetia
{
    partial class NavImageControl
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_PictureEdit = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.m_PictureEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m_PictureEdit
            // 
            this.m_PictureEdit.BackColor = System.Drawing.Color.Transparent;
            this.m_PictureEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_PictureEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_PictureEdit.Location = new System.Drawing.Point(0, 0);
            this.m_PictureEdit.Name = "m_PictureEdit";
            this.m_PictureEdit.Properties.ShowMenu = false;
            this.m_PictureEdit.Size = new System.Drawing.Size(64, 64);
            this.m_PictureEdit.TabIndex = 0;
            this.m_PictureEdit.Click += new System.EventHandler(this.OnImageClick);
            this.m_PictureEdit.MouseEnter += new System.EventHandler(this.OnImageMouseEnter);
            this.m_PictureEdit.MouseLeave += new System.EventHandler(this.OnImageMouseLeave);
            // 
            // NavImageControl
            // 
            this.Controls.Add(this.m_PictureEdit);
            this.Name = "NavImageControl";
            this.Size = new System.Drawing.Size(64, 64);
            ((System.ComponentModel.ISupportInitialize)(this.m_PictureEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
