// Stand-in for DevExpress DrawFocusRectStyle: whether a GridView marks the focused cell or the whole focused row.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        CellFocus,
        RowFocus
    }
}
