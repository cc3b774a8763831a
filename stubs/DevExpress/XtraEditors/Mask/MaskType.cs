// Stand-in for DevExpress MaskType: how a text editor restricts typing (Numeric: a number; RegEx: text matching EditMask).
namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        Numeric,
        RegEx
    }
}
