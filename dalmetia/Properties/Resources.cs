using System.Drawing;

namespace dalmetia.Properties
{
    /// <summary>
    /// The library's images: blank (transparent) images of the size each name gives.
    /// </summary>
    internal partial class Resources
    {
        internal static Bitmap clear16 => Blank(16);
        internal static Bitmap up12 => Blank(12);
        internal static Bitmap down12 => Blank(12);
        internal static Bitmap down16 => Blank(16);
        internal static Bitmap hideProps16 => Blank(16);
        internal static Bitmap reload16 => Blank(16);
        internal static Bitmap apply16 => Blank(16);
        internal static Bitmap x_closered16 => Blank(16);

        private static Bitmap Blank(int size)
        {
            return new Bitmap(size, size);
        }
    }
}
