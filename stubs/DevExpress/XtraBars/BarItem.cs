// Stand-in for DevExpress BarItem: a command shown as one tool strip item per place it is linked (ribbon group, popup menu); clicking any of them raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public abstract class BarItem : Component
    {
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption = string.Empty;
        private Image glyph;
        private bool enabled = true;

        public string Name { get; set; }

        public object Tag { get; set; }

        public string Caption
        {
            get => caption;
            set { caption = value ?? string.Empty; UpdateViews(); }
        }

        /// <summary>The picture shown with the caption.</summary>
        public Image Glyph
        {
            get => glyph;
            set { glyph = value; UpdateViews(); }
        }

        public bool Enabled
        {
            get => enabled;
            set { enabled = value; UpdateViews(); }
        }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Acts as if the user clicked the item: raises ItemClick.</summary>
        public void PerformClick()
        {
            OnItemClick(new ItemClickEventArgs(this));
        }

        protected virtual void OnItemClick(ItemClickEventArgs e)
        {
            ItemClick?.Invoke(this, e);
        }

        /// <summary>Creates the tool strip item that shows this item in a tool strip or (inMenu) a menu.
        /// Clicking it raises ItemClick, then hands the same arguments to <paramref name="clicked"/>.</summary>
        internal ToolStripItem CreateView(bool inMenu, Action<ItemClickEventArgs> clicked)
        {
            ToolStripItem view = CreateToolStripItem(inMenu);
            view.Name = Name;
            ApplyState(view);
            view.Click += (s, e) =>
            {
                if (!Enabled) return;
                OnViewClick(view);
                var args = new ItemClickEventArgs(this);
                OnItemClick(args);
                clicked?.Invoke(args);
            };
            views.Add(view);
            view.Disposed += (s, e) => views.Remove(view);
            return view;
        }

        protected virtual ToolStripItem CreateToolStripItem(bool inMenu)
        {
            if (inMenu) return new ToolStripMenuItem();
            return new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText, ImageScaling = ToolStripItemImageScaling.None };
        }

        /// <summary>Runs before ItemClick when the user clicks one of the item's tool strip items.</summary>
        protected virtual void OnViewClick(ToolStripItem view) { }

        /// <summary>Copies the item's state (caption, picture, enabled...) onto one of its tool strip items.</summary>
        protected virtual void ApplyState(ToolStripItem view)
        {
            view.Text = Caption;
            view.Image = Glyph;
            view.Enabled = Enabled;
        }

        protected void UpdateViews()
        {
            foreach (var view in views.ToArray())
            {
                var owner = view.Owner;
                if (owner != null && owner.InvokeRequired)
                    owner.BeginInvoke(new Action(() => ApplyState(view)));
                else
                    ApplyState(view);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (var view in views.ToArray()) view.Dispose();
            base.Dispose(disposing);
        }
    }
}
