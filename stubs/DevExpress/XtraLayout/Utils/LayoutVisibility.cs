// Stand-in for DevExpress LayoutVisibility: whether a layout item (and its control) is shown.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Always,
        Never
    }
}
