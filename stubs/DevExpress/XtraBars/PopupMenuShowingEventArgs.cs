// Stand-in for DevExpress PopupMenuShowingEventArgs: names the popup menu about to be shown.
using System;

namespace DevExpress.XtraBars
{
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(PopupMenu menu)
        {
            Menu = menu;
        }

        public PopupMenu Menu { get; }
    }
}
