// Stand-in for DevExpress ClosedEventArgs: raised when a popup editor's drop-down closes.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ClosedEventArgs : EventArgs
    {
    }
}
