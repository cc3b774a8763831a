using app.Expressions;
using DevExpress.XtraEditors;

namespace app
{
    public class LogHelper
    {
        /// <summary>
        /// The color name goes through Color.FromName, so an unknown name gives a zero-ARGB color
        /// instead of an error.
        /// </summary>
        public static void AddLog(string info, string colorName = "BLACK")
        {
            AddLog(info, System.Drawing.Color.FromName(colorName));
        }

        public static void AddLog(string info, System.Drawing.Color color)
        {
        }

        public static void AddRedLog(string item)
        {
        }
    }
}
