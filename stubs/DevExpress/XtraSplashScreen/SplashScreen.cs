// Stand-in for DevExpress SplashScreen: a borderless, centred, top-most form shown by SplashScreenManager on its own thread; a splash form may override ProcessCommand, which the stand-in never calls.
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

        /// <summary>Where a splash form acts on its commands; the stand-in's manager sends none.</summary>
        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }
}
