// Stand-in for DevExpress EmptySpaceItem: a blank gap between layout items.
namespace DevExpress.XtraLayout
{
    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }
}
