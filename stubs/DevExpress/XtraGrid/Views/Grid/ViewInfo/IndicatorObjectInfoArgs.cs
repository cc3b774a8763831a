// Stand-in for DevExpress IndicatorObjectInfoArgs: what a GridView draws in one row indicator (the cell left of the row).
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; } = "";
    }
}
