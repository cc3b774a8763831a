// Stand-in for DevExpress PopupMenuShowingEventArgs: names the popup menu about to be shown.
using System;

namespace DevExpress.XtraBars
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenu Menu { get; }
    }
}
