using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace app
{
    partial class CommentFilterSetting
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new LayoutControl { Dock = DockStyle.Fill };
            this.Root = this.layoutControl1.Root;
            this.checkEdit1 = new CheckEdit { Text = "按评论字数过滤", AutoSize = true };
            this.labelControl1 = new LabelControl { Text = "最少字数" };
            this.spinEdit1 = new SpinEdit { Maximum = 100000, Width = 120 };
            this.labelControl2 = new LabelControl { Text = "最多字数（0 为不限）" };
            this.spinEdit2 = new SpinEdit { Maximum = 100000, Width = 120 };
            this.checkEdit2 = new CheckEdit { Text = "排除含下列词语的评论", AutoSize = true };
            this.labelControl3 = new LabelControl { Text = "排除词（每行一个，或用逗号分隔）" };
            this.memoEdit1 = new MemoEdit { Height = 120 };
            // The code gives these editors no setting: they are made, but not shown.
            this.radioGroup1 = new RadioGroup();
            this.radioGroup2 = new RadioGroup();
            this.radioGroup3 = new RadioGroup();
            this.checkEdit3 = new CheckEdit();
            this.labelControl4 = new LabelControl();
            // Bottom: the save folder the host gives (SaveDirRoot) and the save button.
            this.panelControl1 = new PanelControl { Height = 110 };
            this.layoutControl2 = new LayoutControl { Dock = DockStyle.Fill };
            this.layoutControlGroup1 = this.layoutControl2.Root;
            this.labelControl5 = new LabelControl { Text = "保存目录" };
            this.textEdit1 = new TextEdit { ReadOnly = true };
            this.simpleButton1 = new SimpleButton { Text = "保存设置", Width = 100 };
            this.layoutControlItem1 = new LayoutControlItem { Control = this.checkEdit1, TextVisible = false };
            this.layoutControlItem2 = new LayoutControlItem { Control = this.labelControl1, TextVisible = false };
            this.layoutControlItem3 = new LayoutControlItem { Control = this.spinEdit1, TextVisible = false };
            this.layoutControlItem4 = new LayoutControlItem { Control = this.labelControl2, TextVisible = false };
            this.layoutControlItem5 = new LayoutControlItem { Control = this.spinEdit2, TextVisible = false };
            this.layoutControlItem6 = new LayoutControlItem { Control = this.checkEdit2, TextVisible = false };
            this.layoutControlItem7 = new LayoutControlItem { Control = this.labelControl3, TextVisible = false };
            this.layoutControlItem8 = new LayoutControlItem { Control = this.memoEdit1, TextVisible = false };
            this.layoutControlItem9 = new LayoutControlItem { Control = this.radioGroup1, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutControlItem10 = new LayoutControlItem { Control = this.radioGroup2, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutControlItem11 = new LayoutControlItem { Control = this.radioGroup3, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutControlItem12 = new LayoutControlItem { Control = this.checkEdit3, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutControlItem13 = new LayoutControlItem { Control = this.labelControl4, TextVisible = false, Visibility = LayoutVisibility.Never };
            this.layoutControlItem14 = new LayoutControlItem { Control = this.panelControl1, TextVisible = false };
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem15 = new LayoutControlItem { Control = this.labelControl5, TextVisible = false };
            this.layoutControlItem16 = new LayoutControlItem { Control = this.textEdit1, TextVisible = false };
            this.layoutControlItem17 = new LayoutControlItem { Control = this.simpleButton1, TextVisible = false };
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.SuspendLayout();
            this.Root.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4, this.layoutControlItem5, this.layoutControlItem6, this.layoutControlItem7, this.layoutControlItem8, this.layoutControlItem9, this.layoutControlItem10, this.layoutControlItem11, this.layoutControlItem12, this.layoutControlItem13, this.emptySpaceItem1, this.layoutControlItem14 });
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.emptySpaceItem2, this.layoutControlItem15, this.layoutControlItem16, this.layoutControlItem17, this.emptySpaceItem3 });
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.layoutControl1);
            this.simpleButton1.Click += this.SimpleButton1_Click;
            this.Name = "CommentFilterSetting";
            this.Size = new Size(420, 520);
            this.ResumeLayout(false);
        }
    }
}
