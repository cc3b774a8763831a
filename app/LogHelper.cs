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

        /// <summary>
        /// Shows the line on the splash while it is up, and on the run-log page once it exists.
        /// </summary>
        public static void AddLog(string info, System.Drawing.Color color)
        {
            WelcomeHelper.SendWelcomeMsg(info, color);
            if (SubFormRunLog.Instance != null)
                FrmMain.CallStatus(info, color);
        }

        public static void AddRedLog(string text)
        {
            AddLog(text, System.Drawing.Color.Red);
        }
    }
}
