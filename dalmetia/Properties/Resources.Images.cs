using System.Drawing;

namespace dalmetia.Properties
{
    /// <summary>
    /// The library's images: blank images of the size the controls show them at.
    /// </summary>
    internal partial class Resources
    {
        /// <summary>
        /// Picture of a StatusImageControl before its images are set.
        /// </summary>
        internal static Bitmap gallery
        {
            get { return new Bitmap(90, 90); }
        }

        /// <summary>
        /// Close picture of an ImageFlowLayoutPanel.
        /// </summary>
        internal static Bitmap Image_b
        {
            get { return new Bitmap(40, 32); }
        }
    }
}
