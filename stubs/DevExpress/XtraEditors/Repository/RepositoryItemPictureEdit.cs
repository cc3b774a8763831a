// Stand-in for DevExpress RepositoryItemPictureEdit: the settings of a PictureEdit: how the picture fits the box (SizeMode), its border, and its context menu.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode = PictureSizeMode.Clip;
        private BorderStyles borderStyle;
        private bool showMenu = true;

        public RepositoryItemPictureEdit()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }

        public PictureSizeMode SizeMode
        {
            get => sizeMode;
            set { sizeMode = value; OnPropertiesChanged(); }
        }

        public BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; OnPropertiesChanged(); }
        }

        /// <summary>Whether a right click offers Copy and Paste of the image.</summary>
        public bool ShowMenu
        {
            get => showMenu;
            set { showMenu = value; OnPropertiesChanged(); }
        }

        public AppearanceObject Appearance { get; }
    }
}
