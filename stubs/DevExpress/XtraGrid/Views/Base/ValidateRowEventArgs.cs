// Stand-in for DevExpress ValidateRowEventArgs and ValidateRowEventHandler: raised by a GridView after the user has changed a row's value.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
    }
}
