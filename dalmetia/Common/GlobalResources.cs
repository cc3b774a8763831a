using System.Drawing;

namespace dalmetia.Common
{
    /// <summary>
    /// The library's shared colours.
    /// </summary>
    public static class GlobalResources
    {
        /// <summary>
        /// Background of an edit control that has the focus or the mouse.
        /// </summary>
        public static Color EditControlBackColor
        {
            get { return Color.FromArgb(226, 238, 250); }
        }

        /// <summary>
        /// Background of an edit control at rest.
        /// </summary>
        public static Color EditControlDisableBackColor
        {
            get { return Color.FromArgb(245, 247, 249); }
        }
    }
}
