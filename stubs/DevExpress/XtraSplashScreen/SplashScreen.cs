// Stand-in for DevExpress SplashScreen: a borderless, centred, top-most form shown by SplashScreenManager on its own thread; commands sent to it arrive in ProcessCommand.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
        }

        /// <summary>Receives a command sent through SplashScreenManager.SendCommand, on the splash form's thread.
        /// A splash form overrides it to act on its commands.</summary>
        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }
}
