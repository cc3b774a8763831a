// Stand-in for DevExpress EditorButtonCollection: a button editor's buttons; adding or removing one, or changing any of them, raises Changed.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonCollection : ItemCollection<EditorButton>
    {
        /// <summary>Raised when a button in the list changes its kind or visibility.</summary>
        public event EventHandler ButtonChanged;

        protected override void InsertItem(int index, EditorButton item)
        {
            item.Changed += OnButtonChanged;
            base.InsertItem(index, item);
        }

        private void OnButtonChanged(object sender, EventArgs e)
        {
            if (Contains((EditorButton)sender)) ButtonChanged?.Invoke(this, e);
        }
    }
}
