namespace dalmetia
{
    partial class FrmMultiStepDialog
    {
        /// <summary>
        /// The step pages in a tab control above a bar with 确定 (OK) and 关闭 between two empty spaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageFirst = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSecond = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemLeft = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItemRight = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemRight)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageFirst);
            this.tabControl.Controls.Add(this.tabPageSecond);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(560, 356);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
            // 
            // tabPageFirst
            // 
            this.tabPageFirst.Name = "tabPageFirst";
            this.tabPageFirst.Text = "第一步";
            // 
            // tabPageSecond
            // 
            this.tabPageSecond.Name = "tabPageSecond";
            this.tabPageSecond.Text = "第二步";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.btnOk);
            this.layoutControl.Controls.Add(this.btnClose);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl.Location = new System.Drawing.Point(0, 356);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup;
            this.layoutControl.Size = new System.Drawing.Size(560, 48);
            this.layoutControl.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(96, 28);
            this.btnOk.StyleController = this.layoutControl;
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "确定";
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 28);
            this.btnClose.StyleController = this.layoutControl;
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // layoutControlGroup
            // 
            this.layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup.GroupBordersVisible = false;
            this.layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.emptySpaceItemLeft, this.layoutItemOk, this.layoutItemClose, this.emptySpaceItemRight });
            this.layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup.Name = "layoutControlGroup";
            this.layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.layoutControlGroup.Size = new System.Drawing.Size(560, 48);
            this.layoutControlGroup.TextVisible = false;
            // 
            // emptySpaceItemLeft
            // 
            this.emptySpaceItemLeft.AllowHotTrack = false;
            this.emptySpaceItemLeft.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItemLeft.Name = "emptySpaceItemLeft";
            this.emptySpaceItemLeft.Size = new System.Drawing.Size(174, 36);
            // 
            // layoutItemOk
            // 
            this.layoutItemOk.Control = this.btnOk;
            this.layoutItemOk.Location = new System.Drawing.Point(174, 0);
            this.layoutItemOk.Name = "layoutItemOk";
            this.layoutItemOk.Size = new System.Drawing.Size(100, 36);
            this.layoutItemOk.TextVisible = false;
            // 
            // layoutItemClose
            // 
            this.layoutItemClose.Control = this.btnClose;
            this.layoutItemClose.Location = new System.Drawing.Point(274, 0);
            this.layoutItemClose.Name = "layoutItemClose";
            this.layoutItemClose.Size = new System.Drawing.Size(100, 36);
            this.layoutItemClose.TextVisible = false;
            // 
            // emptySpaceItemRight
            // 
            this.emptySpaceItemRight.AllowHotTrack = false;
            this.emptySpaceItemRight.Location = new System.Drawing.Point(374, 0);
            this.emptySpaceItemRight.Name = "emptySpaceItemRight";
            this.emptySpaceItemRight.Size = new System.Drawing.Size(174, 36);
            // 
            // FrmMultiStepDialog
            // 
            this.ClientSize = new System.Drawing.Size(560, 404);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.layoutControl);
            this.Name = "FrmMultiStepDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMultiStepDialog_FormClosing);
            this.Load += new System.EventHandler(this.FrmMultiStepDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemRight)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
