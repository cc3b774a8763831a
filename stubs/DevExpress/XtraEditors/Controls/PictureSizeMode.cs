// Stand-in for DevExpress PictureSizeMode: how a PictureEdit fits its picture (Clip: actual size, Stretch: fill, Zoom: fit keeping proportions).
namespace DevExpress.XtraEditors.Controls
{
    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom
    }
}
