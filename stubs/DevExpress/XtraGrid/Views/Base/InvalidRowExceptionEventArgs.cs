// Stand-in for DevExpress InvalidRowExceptionEventArgs and InvalidRowExceptionEventHandler: raised by a GridView when a value the user entered cannot be stored in its row.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
    }
}
