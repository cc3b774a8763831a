// Stand-in for DevExpress HorzAlignment: horizontal text alignment in an editor (where text sits across its area).
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }
}
