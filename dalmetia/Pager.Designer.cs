namespace dalmetia
{
    partial class Pager
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnLast = new DevExpress.XtraEditors.SimpleButton();
            this.txtPageIndex = new DevExpress.XtraEditors.TextEdit();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.lblRecordInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblPageCount = new DevExpress.XtraEditors.LabelControl();
            this.cboExport = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageIndex.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFirst
            // 
            this.btnFirst.Location = new System.Drawing.Point(3, 3);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(60, 24);
            this.btnFirst.TabIndex = 0;
            this.btnFirst.Text = "首页";
            this.btnFirst.Click += new System.EventHandler(this.OnFirstPage);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(66, 3);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(60, 24);
            this.btnPrevious.TabIndex = 1;
            this.btnPrevious.Text = "上一页";
            this.btnPrevious.Click += new System.EventHandler(this.OnPreviousPage);
            this.btnPrevious.EnabledChanged += new System.EventHandler(this.OnPreviousEnabledChanged);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(129, 3);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(60, 24);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.OnNextPage);
            this.btnNext.EnabledChanged += new System.EventHandler(this.OnNextEnabledChanged);
            // 
            // btnLast
            // 
            this.btnLast.Location = new System.Drawing.Point(192, 3);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(60, 24);
            this.btnLast.TabIndex = 3;
            this.btnLast.Text = "末页";
            this.btnLast.Click += new System.EventHandler(this.OnLastPage);
            // 
            // txtPageIndex
            // 
            this.txtPageIndex.Location = new System.Drawing.Point(260, 4);
            this.txtPageIndex.Name = "txtPageIndex";
            this.txtPageIndex.Size = new System.Drawing.Size(50, 22);
            this.txtPageIndex.TabIndex = 4;
            this.txtPageIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnPageIndexKeyDown);
            // 
            // btnGo
            // 
            this.btnGo.Location = new System.Drawing.Point(313, 3);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(50, 24);
            this.btnGo.TabIndex = 5;
            this.btnGo.Text = "跳转";
            this.btnGo.Click += new System.EventHandler(this.OnGoToPage);
            // 
            // lblRecordInfo
            // 
            this.lblRecordInfo.Location = new System.Drawing.Point(372, 8);
            this.lblRecordInfo.Name = "lblRecordInfo";
            this.lblRecordInfo.TabIndex = 6;
            this.lblRecordInfo.Text = "总页数:";
            // 
            // lblPageCount
            // 
            this.lblPageCount.Location = new System.Drawing.Point(422, 8);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.TabIndex = 7;
            this.lblPageCount.Text = "1";
            // 
            // cboExport
            // 
            this.cboExport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExport.Items.AddRange(new object[] {
            "导出...",
            "导出当前页",
            "导出全部页"});
            this.cboExport.Location = new System.Drawing.Point(470, 4);
            this.cboExport.Name = "cboExport";
            this.cboExport.SelectedIndex = 0;
            this.cboExport.Size = new System.Drawing.Size(110, 22);
            this.cboExport.TabIndex = 8;
            this.cboExport.SelectedIndexChanged += new System.EventHandler(this.OnExport);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(583, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(50, 24);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "导出";
            this.btnExport.Visible = false;
            // 
            // Pager
            // 
            this.Controls.Add(this.btnFirst);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnLast);
            this.Controls.Add(this.txtPageIndex);
            this.Controls.Add(this.btnGo);
            this.Controls.Add(this.lblRecordInfo);
            this.Controls.Add(this.lblPageCount);
            this.Controls.Add(this.cboExport);
            this.Controls.Add(this.btnExport);
            this.Name = "Pager";
            this.Size = new System.Drawing.Size(640, 30);
            ((System.ComponentModel.ISupportInitialize)(this.txtPageIndex.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
