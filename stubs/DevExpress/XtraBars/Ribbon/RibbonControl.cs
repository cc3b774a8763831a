// Stand-in for DevExpress RibbonControl: a strip docked at the top with one tab per RibbonPage; each tab is a tool strip showing its groups' items, and clicking one raises that item's ItemClick.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : UserControl
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private bool rebuildPending;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 96;
            Controls.Add(tabs);
            Items = new ItemCollection<BarItem>();
            Pages = new ItemCollection<RibbonPage>(p => p.Ribbon = this, p => { if (p.Ribbon == this) p.Ribbon = null; });
            Pages.Changed += (s, e) => RequestRebuild();
        }

        /// <summary>Every bar item of the ribbon (the pages' groups link to them).</summary>
        public ItemCollection<BarItem> Items { get; }

        public ItemCollection<RibbonPage> Pages { get; }

        /// <summary>Rebuilds the tabs from Pages now, or once the control is created.</summary>
        internal void RequestRebuild()
        {
            if (!IsHandleCreated) { rebuildPending = true; return; }
            if (InvokeRequired) { BeginInvoke(new MethodInvoker(Rebuild)); return; }
            Rebuild();
        }

        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);
            if (rebuildPending) Rebuild();
        }

        private void Rebuild()
        {
            rebuildPending = false;
            int selected = tabs.SelectedIndex;
            var old = new List<TabPage>();
            foreach (TabPage page in tabs.TabPages) old.Add(page);
            tabs.TabPages.Clear();
            foreach (var page in old) page.Dispose();

            foreach (var page in Pages)
            {
                var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, AutoSize = false };
                for (int g = 0; g < page.Groups.Count; g++)
                {
                    var group = page.Groups[g];
                    if (g > 0) strip.Items.Add(new ToolStripSeparator());
                    foreach (var item in group.ItemLinks)
                        strip.Items.Add(item.CreateView(false, null));
                    if (!string.IsNullOrEmpty(group.Text))
                        strip.Items.Add(new ToolStripLabel(group.Text) { ForeColor = SystemColors.GrayText, Alignment = ToolStripItemAlignment.Left });
                }
                var tab = new TabPage(page.Text);
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
            if (selected >= 0 && selected < tabs.TabCount) tabs.SelectedIndex = selected;
        }
    }
}
