// Stand-in for DevExpress UserLookAndFeel: holds the name of the skin in use (the stand-in draws one plain look), shown by SkinRibbonGalleryBarItem; UseDefaultLookAndFeel says whether a control's own look and feel follows Default.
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

        /// <summary>True: the skin in use is Default's; false: this object's SkinName.</summary>
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
