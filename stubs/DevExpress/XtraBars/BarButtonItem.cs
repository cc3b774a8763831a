// Stand-in for DevExpress BarButtonItem: a bar item shown as a button (or menu entry) that raises ItemClick when clicked.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
    }
}
