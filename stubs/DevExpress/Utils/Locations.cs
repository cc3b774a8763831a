// Stand-in for DevExpress Locations: on which side of its control a caption is placed.
namespace DevExpress.Utils
{
    public enum Locations
    {
        Default,
        Top,
        Left
    }
}
