// Stand-in for DevExpress TabPageChangedEventArgs and TabPageChangedEventHandler: raised by an XtraTabControl when another page is selected.
using System;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
    }
}
