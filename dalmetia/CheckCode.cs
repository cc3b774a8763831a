/*
 * A picture control that shows a random code as an image and makes a new code whenever the picture
 * is clicked. Setting CodeString redraws the image; a code is made on Load only if none was set
 * before. The codes come from a cryptographic random generator.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;

namespace dalmetia
{
    public partial class CheckCode : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Read only when a new code is made, so changing it does not alter the code already shown.
        /// </summary>
        private int _charCount = 5;
        private string _codeString = "";

        public int CharCount
        {
            get
            {
                return _charCount;
            }
            set
            {
                _charCount = value;
            }
        }

        public string CodeString
        {
            get
            {
                return _codeString;
            }
            set
            {
                _codeString = value;
                DrawCode();
            }
        }


        public CheckCode()
        {
            InitializeComponent();
        }

        private void RefreshCode_Click(object sender, EventArgs e)
        {
            // 32 characters, so each 4-byte random value modulo 32 picks every character with
            // equal chance, because 2^32 divides evenly by 32.
            string chars = "23456789ABCDEFGHJKLMNPQRSTUVWXYZ";
            StringBuilder code = new StringBuilder();

            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                byte[] buffer = new byte[4];
                // If CharCount is zero or negative, the code is empty and DrawCode clears the
                // image.
                for (int i = 0; i < _charCount; i++)
                {
                    rng.GetBytes(buffer);
                    uint value = BitConverter.ToUInt32(buffer, 0);
                    code.Append(chars[(int)(value % (uint)chars.Length)]);
                }
            }

            // Goes through the property so that the setter redraws the image.
            this.CodeString = code.ToString();
        }

        #region 图片验证码
        private void DrawCode()
        {
            string code = this.CodeString;

            if (string.IsNullOrEmpty(code))
            {
                pictureEdit1.Image = null;
                return;
            }

            // 33 pixels per character: a 5-character code gives a 165x33 bitmap, which the picture
            // box stretches to its own size.
            Bitmap image = new Bitmap(code.Length * 33, 33);
            Graphics g = Graphics.FromImage(image);

            try
            {
                //清空图片背景色

                g.Clear(Color.White);

                using (Font font = new System.Drawing.Font("Arial", 12, (FontStyle.Bold | FontStyle.Italic)))
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, image.Width, image.Height),
                 Color.Blue, Color.DarkRed, 1.2f, true))
                    g.DrawString(code, font, brush, 3, 2);
            }
            finally
            {
                g.Dispose();
            }

            // The old image is disposed only after the new one is drawn, and just before it is
            // replaced.
            pictureEdit1.Image?.Dispose();
            pictureEdit1.Image = image;
        }
        #endregion


        private void CheckCode_Load(object sender, System.EventArgs e)
        {
            // Keeps a code set before Load instead of replacing it with a random one.
            if (string.IsNullOrEmpty(this.CodeString))
            {
                RefreshCode_Click(sender, e);
            }
        }

        #region 函数体


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        #endregion
    }
}
