using System.Windows.Forms;
using DevExpress.XtraSplashScreen;

namespace app
{
    public static class SplashScreenHelper
    {
        /// <summary>
        /// Closes the start-up splash once the given form is on screen.
        /// </summary>
        public static void CloseSplashWindow(Form shown)
        {
            SplashScreenManager.CloseForm(false);
            shown.FindForm()?.Activate();
        }
    }
}
