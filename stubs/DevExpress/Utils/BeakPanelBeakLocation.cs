// Stand-in for DevExpress BeakPanelBeakLocation: the side of the beak form where its beak points at the owner control (Default: the form sits above the owner).
namespace DevExpress.Utils
{
    public enum BeakPanelBeakLocation
    {
        Default,
        Left,
        Top,
        Right
    }
}
