/*
 * Forwards status text to the splash window whose handle is kept in Handler. Each call resolves
 * the handle to a control and posts the text to that window's thread only when it is a live splash
 * screen; otherwise the text is dropped.
 */
using System;
using app.Expressions;
using System.Windows.Forms;
using System.Drawing;

namespace app
{
    public class WelcomeHelper
    {
        private static nint handler = new nint();

        public static nint Handler
        {
            get => handler;
            set
            {
                handler = value;
            }
        }

        public static void SendWelcomeMsg(string message, System.Drawing.Color color = default)
        {
            if (Control.FromHandle(handler) is SM.Login.SplashScreen1 splash && !splash.IsDisposed)
                splash.BeginInvoke(new Action(() => splash.SetInfo(message, color)));
        }

        public static void SendVersionMsg()
        {
            SendWelcomeMsg($"{Main.ProductName} 版本：{Application.ProductVersion}");
        }
    }
}
