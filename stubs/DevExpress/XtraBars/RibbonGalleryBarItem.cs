// Stand-in for DevExpress RibbonGalleryBarItem: a ribbon gallery shown plainly as a button with its Caption that raises ItemClick.
namespace DevExpress.XtraBars
{
    public class RibbonGalleryBarItem : BarItem
    {
    }
}
