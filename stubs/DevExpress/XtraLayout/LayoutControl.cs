// Stand-in for DevExpress LayoutControl: lays out the controls of its Root group's items top to bottom in item order, each after its caption label; tall controls (grids, memos, panels) share the spare height. When every Root item has a designed place (Location/Size), the items keep those places and the free parts (gaps, wide and tall controls) stretch with the control.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, IStyleController, ISupportInitialize
    {
        private const int EdgeMargin = 6;
        private const int Gap = 4;
        private const int EmptySpaceHeight = 10;

        private LayoutControlGroup root;
        private readonly Dictionary<BaseLayoutItem, Label> labels = new Dictionary<BaseLayoutItem, Label>();
        private readonly Dictionary<Control, int> designHeights = new Dictionary<Control, int>();
        private bool laying;

        public LayoutControl()
        {
            AutoScroll = true;
            Root = new LayoutControlGroup { Name = "Root", TextVisible = false };
        }

        /// <summary>The top group; its items are what the control shows.</summary>
        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                if (root != null && root.OwnerControl == this) root.OwnerControl = null;
                root = value;
                if (root != null) root.OwnerControl = this;
                RequestLayout();
            }
        }

        /// <summary>Writes the layout (groups and items, with caption, visibility and control name) to an XML file.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(xmlFile));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using (var writer = XmlWriter.Create(xmlFile, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("LayoutControl");
                // Only the name, caption, caption visibility, visibility and control name of each
                // item are written, so no item sizes or places are saved; DevExpress's saved
                // layout keeps those too and can be loaded back, while this stub has no matching
                // load.
                writer.WriteAttributeString("Name", Name ?? string.Empty);
                if (root != null) WriteItem(writer, root);
                writer.WriteEndElement();
            }
        }

        private static void WriteItem(XmlWriter writer, BaseLayoutItem item)
        {
            writer.WriteStartElement(item.GetType().Name);
            writer.WriteAttributeString("Name", item.Name ?? string.Empty);
            writer.WriteAttributeString("Text", item.Text);
            writer.WriteAttributeString("TextVisible", item.TextVisible ? "true" : "false");
            writer.WriteAttributeString("Visibility", item.Visibility.ToString());
            if (item is LayoutControlItem controlItem && controlItem.Control != null)
                writer.WriteAttributeString("Control", controlItem.Control.Name ?? string.Empty);
            if (item is LayoutControlGroup group)
                foreach (var child in group.Items) WriteItem(writer, child);
            writer.WriteEndElement();
        }

        internal void RequestLayout()
        {
            if (initCount > 0) return;
            if (IsHandleCreated && InvokeRequired) BeginInvoke(new MethodInvoker(() => PerformLayout()));
            else PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (laying) return;
            laying = true;
            SuspendLayout();
            try { ArrangeItems(); }
            finally
            {
                ResumeLayout(false);
                laying = false;
            }
        }

        private struct Row
        {
            public BaseLayoutItem Item;
            public int Indent;
            public int Height;
            public bool Stretch;
        }

        private void ArrangeItems()
        {
            if (ArrangeDesigned()) return;
            var rows = new List<Row>();
            if (root != null) Collect(root, 0, rows, true);

            // Drop the caption labels of items no longer shown.
            var shown = new HashSet<BaseLayoutItem>();
            foreach (var row in rows) shown.Add(row.Item);
            foreach (var item in new List<BaseLayoutItem>(labels.Keys))
                if (!shown.Contains(item)) { labels[item].Dispose(); labels.Remove(item); }

            int captionWidth = 0;
            foreach (var row in rows)
                if (row.Item is LayoutControlItem ci && HasCaption(ci))
                    captionWidth = System.Math.Max(captionWidth, TextRenderer.MeasureText(ci.Text, Font).Width + 6);

            int total = EdgeMargin * 2;
            int stretchCount = 0;
            foreach (var row in rows) { total += row.Height + Gap; if (row.Stretch) stretchCount++; }
            int spare = ClientSize.Height - total;
            int extra = stretchCount > 0 && spare > 0 ? spare / stretchCount : 0;
            AutoScrollMinSize = new Size(0, spare < 0 ? total : 0);

            int y = EdgeMargin + AutoScrollPosition.Y;
            int right = ClientSize.Width - EdgeMargin;
            foreach (var row in rows)
            {
                int x = EdgeMargin + row.Indent;
                int height = row.Height + (row.Stretch ? extra : 0);
                switch (row.Item)
                {
                    case LayoutControlItem ci:
                        Control c = ci.Control;
                        if (c.Parent != this) Controls.Add(c);
                        if (HasCaption(ci))
                        {
                            Label caption = LabelFor(ci, false);
                            caption.Text = ci.Text;
                            caption.SetBounds(x, y + System.Math.Max(0, (System.Math.Min(height, c.Height) - caption.PreferredHeight) / 2), captionWidth, caption.PreferredHeight);
                            caption.Visible = true;
                            x += captionWidth;
                        }
                        else if (labels.TryGetValue(ci, out var unused)) unused.Visible = false;
                        int width = FillsWidth(c) ? System.Math.Max(20, right - x) : c.Width;
                        c.SetBounds(x, y, width, height);
                        break;
                    // A captioned sub-group is shown as a bold header label above its indented
                    // items; DevExpress draws a bordered group frame around its items instead.
                    case LayoutControlGroup group:
                        Label header = LabelFor(group, true);
                        header.Text = group.Text;
                        header.SetBounds(x, y, System.Math.Max(20, right - x), height);
                        header.Visible = true;
                        break;
                    case SimpleSeparator separator:
                        Label line = LabelFor(separator, false);
                        line.BorderStyle = BorderStyle.Fixed3D;
                        line.SetBounds(x, y, System.Math.Max(20, right - x), 2);
                        line.Visible = true;
                        break;
                }
                y += height + Gap;
            }
        }

        private void Collect(LayoutControlGroup group, int indent, List<Row> rows, bool isRoot)
        {
            if (group.Visibility == LayoutVisibility.Never) return;
            if (!isRoot && group.TextVisible && group.GroupBordersVisible && group.Text.Length > 0)
                rows.Add(new Row { Item = group, Indent = indent, Height = Font.Height + 6 });
            int childIndent = isRoot ? indent : indent + 8;
            foreach (var item in group.Items)
            {
                if (item.Visibility == LayoutVisibility.Never) continue;
                switch (item)
                {
                    case LayoutControlGroup sub:
                        Collect(sub, childIndent, rows, false);
                        break;
                    case LayoutControlItem ci when ci.Control != null:
                        if (!designHeights.TryGetValue(ci.Control, out int h))
                            designHeights[ci.Control] = h = ci.Control.Height;
                        rows.Add(new Row { Item = ci, Indent = childIndent, Height = h, Stretch = IsTall(ci.Control) });
                        break;
                    case EmptySpaceItem _:
                        rows.Add(new Row { Item = item, Indent = childIndent, Height = EmptySpaceHeight });
                        break;
                    case SimpleSeparator _:
                        rows.Add(new Row { Item = item, Indent = childIndent, Height = 2 });
                        break;
                }
            }
        }

        private Label LabelFor(BaseLayoutItem item, bool bold)
        {
            if (!labels.TryGetValue(item, out var label))
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                if (bold) label.Font = new Font(Font, FontStyle.Bold);
                labels[item] = label;
                Controls.Add(label);
            }
            return label;
        }

        private static bool HasCaption(LayoutControlItem item)
        {
            return item.TextVisible && item.Text.Length > 0;
        }

        /// <summary>Controls that take whatever height is left over.</summary>
        private static bool IsTall(Control c)
        {
            if (c is TextBoxBase textBox) return textBox.Multiline;
            return !(c is ButtonBase || c is Label || c is UpDownBase || c is ProgressBar || c is ComboBox
                     || c is PictureBox || c is RadioGroup || c is DateTimePicker || c is TrackBar || c is LinkLabel);
        }

        /// <summary>Controls stretched to the full row width (buttons, labels and pictures keep their width).</summary>
        private static bool FillsWidth(Control c)
        {
            return !(c is ButtonBase || c is Label || c is PictureBox);
        }

        private int initCount;

        /// <summary>Whether a right-click offers the layout customization menu; the stand-in has no such menu.</summary>
        public bool AllowCustomizationMenu { get; set; } = true;

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0) RequestLayout();
        }

        /// <summary>Lays the Root's items out by their designed places when every shown item has a size; false when not.
        /// Spare width goes to the columns where every item may stretch (gaps without MaxSize, wide controls),
        /// spare height to the rows of tall controls; captions go above (TextLocation Top) or left of their control.</summary>
        private bool ArrangeDesigned()
        {
            if (root == null) return false;
            var items = root.Items.Where(i => i.Visibility != LayoutVisibility.Never).ToList();
            // A nested group in the Root makes designed placement give up and fall back to the
            // top-to-bottom rows, whereas DevExpress places nested groups by their designed bounds
            // as well.
            if (items.Count == 0 || items.Any(i => i.Size.IsEmpty || i is LayoutControlGroup)) return false;

            foreach (var item in new List<BaseLayoutItem>(labels.Keys))
                if (!items.Contains(item)) { labels[item].Dispose(); labels.Remove(item); }

            Utils.Padding pad = root.ActivePadding;
            var xs = MapAxis(items, i => i.Bounds.Left, i => i.Bounds.Right, StretchesWide, ClientSize.Width - pad.Left - pad.Right);
            var ys = MapAxis(items, i => i.Bounds.Top, i => i.Bounds.Bottom, StretchesTall, ClientSize.Height - pad.Top - pad.Bottom);
            foreach (var item in items)
            {
                var cell = Rectangle.FromLTRB(pad.Left + xs[item.Bounds.Left], pad.Top + ys[item.Bounds.Top],
                                              pad.Left + xs[item.Bounds.Right], pad.Top + ys[item.Bounds.Bottom]);
                if (!(item is LayoutControlItem ci) || ci.Control == null) continue;
                Control c = ci.Control;
                if (c.Parent != this) Controls.Add(c);
                cell.Inflate(-2, -2);
                if (HasCaption(ci))
                {
                    Label caption = LabelFor(ci, false);
                    caption.Text = ci.Text;
                    caption.BackColor = root.AppearanceItemCaption.BackColorOr(BackColor);
                    caption.Visible = true;
                    // Only Top moves the caption above the control; every other TextLocation puts
                    // it to the left, so Bottom and Right are not honoured here as they are in
                    // DevExpress.
                    if (ci.TextLocation == DevExpress.Utils.Locations.Top)
                    {
                        int h = System.Math.Max(ci.TextSize.Height, caption.PreferredHeight);
                        caption.SetBounds(cell.Left, cell.Top, cell.Width, h);
                        cell = Rectangle.FromLTRB(cell.Left, cell.Top + h + 2, cell.Right, cell.Bottom);
                    }
                    else
                    {
                        int w = ci.TextSize.Width > 0 ? ci.TextSize.Width : caption.PreferredWidth;
                        caption.SetBounds(cell.Left, cell.Top, w, System.Math.Min(cell.Height, caption.PreferredHeight));
                        cell = Rectangle.FromLTRB(cell.Left + w + 4, cell.Top, cell.Right, cell.Bottom);
                    }
                }
                else if (labels.TryGetValue(ci, out var unused)) unused.Visible = false;
                if (!designHeights.TryGetValue(c, out int designHeight)) designHeights[c] = designHeight = c.Height;
                int width = c.MaximumSize.Width > 0 ? System.Math.Min(cell.Width, c.MaximumSize.Width) : cell.Width;
                int height = IsTall(c) ? cell.Height : System.Math.Min(cell.Height, designHeight);
                c.SetBounds(cell.Left, cell.Top + (cell.Height - height) / 2, System.Math.Max(0, width), System.Math.Max(0, height));
            }
            AutoScrollMinSize = Size.Empty;
            return true;
        }

        private static bool StretchesWide(BaseLayoutItem item)
        {
            if (item is EmptySpaceItem gap) return gap.MaxSize.Width == 0;
            return item is LayoutControlItem ci && ci.Control != null && FillsWidth(ci.Control) && ci.Control.MaximumSize.Width == 0;
        }

        private static bool StretchesTall(BaseLayoutItem item)
        {
            if (item is EmptySpaceItem gap) return gap.MaxSize.Height == 0;
            return item is LayoutControlItem ci && ci.Control != null && IsTall(ci.Control);
        }

        /// <summary>Maps each designed edge coordinate to its place in <paramref name="room"/>: the spare room is shared by
        /// the stretches between edges where every item covering them may stretch (by all stretches when there are none).</summary>
        private static Dictionary<int, int> MapAxis(List<BaseLayoutItem> items, System.Func<BaseLayoutItem, int> start,
            System.Func<BaseLayoutItem, int> end, System.Func<BaseLayoutItem, bool> stretches, int room)
        {
            var edges = items.Select(start).Concat(items.Select(end)).Distinct().OrderBy(e => e).ToList();
            var free = new bool[edges.Count];
            int designed = edges[edges.Count - 1] - edges[0], freeLength = 0;
            for (int k = 0; k + 1 < edges.Count; k++)
            {
                int a = edges[k], b = edges[k + 1];
                var covering = items.Where(i => start(i) <= a && end(i) >= b).ToList();
                free[k] = covering.Count > 0 && covering.All(stretches);
                if (free[k]) freeLength += b - a;
            }
            bool anyFree = freeLength > 0;
            if (!anyFree) freeLength = designed;
            int spare = room - designed;
            var map = new Dictionary<int, int> { [edges[0]] = 0 };
            double at = 0;
            for (int k = 0; k + 1 < edges.Count; k++)
            {
                int length = edges[k + 1] - edges[k];
                double grown = length + (freeLength > 0 && (free[k] || !anyFree) ? (double)spare * length / freeLength : 0);
                at += System.Math.Max(0, grown);
                map[edges[k + 1]] = (int)System.Math.Round(at);
            }
            return map;
        }
    }
}
