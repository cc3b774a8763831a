// Stand-in for DevExpress HorzAlignment: where text sits across its area.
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
