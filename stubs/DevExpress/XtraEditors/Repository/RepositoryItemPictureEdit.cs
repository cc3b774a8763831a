// Stand-in for DevExpress RepositoryItemPictureEdit: the settings of a PictureEdit; SizeMode says how the picture fits the box.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode = PictureSizeMode.Clip;

        public PictureSizeMode SizeMode
        {
            get => sizeMode;
            set { sizeMode = value; OnPropertiesChanged(); }
        }
    }
}
