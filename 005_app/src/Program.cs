using System;
using System.Threading;
using System.Windows.Forms;
using app.SM.Login;
using DevExpress.XtraSplashScreen;

namespace app
{
    /// <summary>
    /// The program's start: one copy at a time, the splash while it starts, then the main window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // A second copy finds the named mutex taken and leaves.
            using (var mutex = new Mutex(true, app.Main.ProductName, out bool createdNew))
            {
                if (!createdNew)
                    return;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                SplashScreenManager.ShowForm(typeof(SplashScreen1));
                Application.Run(new FrmMain());
            }
        }
    }
}
