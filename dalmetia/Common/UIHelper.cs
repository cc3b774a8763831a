using System.Drawing;

namespace dalmetia.Common
{
    public static class UIHelper
    {
        /// <summary>
        /// Draws the second image over the first, at the first's size, and frames it with a
        /// one-pixel border: the hovered look of an image button.
        /// </summary>
        public static Image BinaryImage(Image image, Image overlay)
        {
            Bitmap result = new Bitmap(image.Width, image.Height);
            using (Graphics g = Graphics.FromImage(result))
            using (Pen pen = new Pen(Color.FromArgb(59, 131, 189)))
            {
                g.DrawImage(image, 0, 0, image.Width, image.Height);
                if (overlay != null && overlay != image)
                    g.DrawImage(overlay, 0, 0, image.Width, image.Height);
                g.DrawRectangle(pen, 0, 0, image.Width - 1, image.Height - 1);
            }
            return result;
        }
    }
}
