// Stand-in for DevExpress BarButtonItem: a bar item shown as a button (or menu entry) that raises ItemClick when clicked.
namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        /// <summary>Any object the caller keeps with the item (besides Tag).</summary>
        public object UserDesignerTag { get; set; }
    }
}
