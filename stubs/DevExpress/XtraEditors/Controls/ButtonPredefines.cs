// Stand-in for DevExpress ButtonPredefines: the kind of an editor button, which decides the glyph it shows.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Close,
        Combo
    }
}
