// Stand-in for DevExpress TextEditStyles: whether the text of a button editor can be typed (Standard) or not (DisableTextEditor).
namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor
    }
}
