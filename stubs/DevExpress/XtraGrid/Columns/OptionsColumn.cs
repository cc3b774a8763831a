// Stand-in for DevExpress OptionsColumn: what the user may do with one grid column (edit it, resize it); the view applies a change at once.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        private bool readOnly;
        private bool allowSize = true;

        internal event EventHandler Changed;

        /// <summary>Whether a cell of the column can hold the focus; the stand-in focuses whole rows.</summary>
        public bool AllowFocus { get; set; } = true;

        /// <summary>Whether equal neighbouring cells merge; the stand-in never merges cells.</summary>
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;

        /// <summary>Whether Tab stops in the column; Tab in the stand-in moves between rows' cells as the grid does.</summary>
        public bool TabStop { get; set; } = true;

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool AllowSize
        {
            get => allowSize;
            set { allowSize = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}
