// Stand-in for DevExpress ClosedEventHandler: handles the closing of a popup editor's drop-down.
namespace DevExpress.XtraEditors.Controls
{
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}
