// Stand-in for DevExpress ClosedEventArgs: raised when a popup editor's drop-down closes; says whether a value was picked.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(bool accepted)
        {
            Accepted = accepted;
        }

        /// <summary>True when the drop-down closed because a value was picked.</summary>
        public bool Accepted { get; }
    }
}
