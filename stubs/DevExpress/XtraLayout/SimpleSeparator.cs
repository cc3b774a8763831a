// Stand-in for DevExpress SimpleSeparator: a thin line between layout items.
namespace DevExpress.XtraLayout
{
    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator()
        {
            TextVisible = false;
        }
    }
}
