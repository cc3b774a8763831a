// Stand-in for DevExpress FormatType: whether a FormatInfo formats numbers (Numeric) or leaves values as they are (None).
namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric
    }
}
