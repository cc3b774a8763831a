using System;
using System.Diagnostics;
using System.IO;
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
            // A second copy finds the named mutex taken, or (under Mono, whose named mutexes do not
            // reach other processes) the running copy's process id in the lock file, and leaves.
            using (var mutex = new Mutex(true, app.Main.ProductName, out bool createdNew))
            {
                if (!createdNew || OtherCopyRuns())
                    return;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // An exception that leaves a UI handler is shown; the program goes on unless the user quits.
                Application.ThreadException += (sender, e) =>
                {
                    if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
                        Application.Exit();
                };
                // The UI thread's context is installed before the splash makes its controls on its own
                // thread, so awaits in the main window resume on this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                SplashScreenManager.ShowForm(typeof(SplashScreen1));
                Application.Run(new FrmMain());
            }
        }

        /// <summary>
        /// True when the lock file names a running process; otherwise this process takes the lock file.
        /// </summary>
        static bool OtherCopyRuns()
        {
            string lockFile = Path.Combine(Path.GetTempPath(), app.Main.ProductName + ".pid");
            if (File.Exists(lockFile) && int.TryParse(File.ReadAllText(lockFile), out int pid) && pid != Process.GetCurrentProcess().Id)
            {
                try
                {
                    if (!Process.GetProcessById(pid).HasExited)
                        return true;
                }
                catch (ArgumentException)
                {
                    // No process has that id any more.
                }
            }
            File.WriteAllText(lockFile, Process.GetCurrentProcess().Id.ToString());
            return false;
        }
    }
}
