// Stand-in for DevExpress UserLookAndFeel: holds the name of the skin in use (the stand-in draws one plain look), shown by SkinRibbonGalleryBarItem.
using System;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private string skinName = "Default";

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName
        {
            get => skinName;
            set
            {
                if (skinName == value) return;
                skinName = value;
                StyleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler StyleChanged;
    }
}
