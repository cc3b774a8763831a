/*
 * Declares conversions between millimetres and pixels and a string-measuring helper, with an
 * import of GDI's GetDeviceCaps for querying device resolution. In the shown bodies, MeasureString
 * returns SizeF.Empty and both conversions return 0 for every input, so a round trip through
 * LM2Pixel and Pixel2LM yields 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace dalmetia
{
    public class MeasureHelper
    {
        private static MeasureHelper ReadStruct;

        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps")]
        static extern int GetDeviceCaps(IntPtr hdc, int index);

        /// <summary>
        /// 测量字符串的长度 - 毫米
        /// </summary>
        public static SizeF MeasureString(Form form, string v, Font font)
        {
            // SizeF.Empty has width and height 0 for any form, text or font.
            return SizeF.Empty;
        }

        /// <summary>
        /// 毫米 => 像素
        /// </summary>
        public static int LM2Pixel(double v)
        {
            return 0;
        }

        /// <summary>
        /// 像素 => 毫米
        /// </summary>
        public static double Pixel2LM(int v)
        {
            return 0;
        }

        internal static bool MoveStruct()
        {
            return true;
        }

        internal static MeasureHelper DefineStruct()
        {
            return null;
        }

        internal static void InsertStruct()
        {
        }

        internal static void AssetStruct()
        {
        }

        internal static void AddStruct()
        {
        }
    }
}
