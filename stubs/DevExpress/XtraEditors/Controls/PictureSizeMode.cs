// Stand-in for DevExpress PictureSizeMode: how a PictureEdit fits its image (Clip: own size; Stretch: to the control; Zoom: fit keeping proportions; Squeeze: shrunk only when too big).
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        Squeeze
    }
}
