// Stand-in for DevExpress HorzAlignment: horizontal text alignment in an editor.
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
