// Stand-in for DevExpress BarEditItem: a bar item showing its Caption next to an editor (combo box for combo-box repository items, else a text box) whose text is EditValue.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        private object editValue;
        private bool applying;

        /// <summary>The kind of editor shown; set it before the item is linked.</summary>
        public RepositoryItem Edit { get; set; }

        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                UpdateViews();
            }
        }

        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            // This stub shows only a plain WinForms ComboBox or TextBox and uses none of the
            // repository item's settings, unlike DevExpress, which builds the in-place editor that
            // the repository item describes.
            Control editor = Edit is RepositoryItemComboBox || Edit is RepositoryItemCheckedComboBoxEdit
                ? (Control)new ComboBox { Width = 120 }
                : new TextBox { Width = 120 };
            editor.TextChanged += (s, e) =>
            {
                if (applying || Equals(editValue as string, editor.Text)) return;
                EditValue = editor.Text;
            };
            var label = new Label { AutoSize = true, Anchor = AnchorStyles.Left, BackColor = Color.Transparent };
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, BackColor = Color.Transparent, Margin = Padding.Empty };
            panel.Controls.Add(label);
            panel.Controls.Add(editor);
            return new ToolStripControlHost(panel);
        }

        protected override void ApplyState(ToolStripItem view)
        {
            var panel = (FlowLayoutPanel)((ToolStripControlHost)view).Control;
            panel.Controls[0].Text = Caption;
            panel.Controls[0].Visible = Caption.Length > 0;
            applying = true;
            try
            {
                string text = editValue == null ? string.Empty : Convert.ToString(editValue);
                if (panel.Controls[1].Text != text) panel.Controls[1].Text = text;
            }
            finally { applying = false; }
            view.Enabled = Enabled;
        }
    }
}
