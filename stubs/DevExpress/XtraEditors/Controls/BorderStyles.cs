// Stand-in for DevExpress BorderStyles: an editor's border; NoBorder draws none, the others a single line.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
        Flat
    }
}
