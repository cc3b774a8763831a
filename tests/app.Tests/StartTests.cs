/*
 * Starts the main window as the program does and checks its shape. The tests check the window's
 * singleton reference, its three tabs with their titles and page types, and its title. They also
 * check that a splash screen shown before the start has closed once the window is up.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using app.SM.Login;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using Xunit;

namespace app.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindow_StartsWithItsThreePagesInTheirTabs()
        {
            Ui.Run(() =>
            {
                using (var main = Ui.StartMain())
                {
                    // GetRef hands out the window that was just created.
                    Assert.Same(main, FrmMain.GetRef());
                    var tabs = Ui.Field<XtraTabControl>(main, "tabControl");
                    // The tab order is fixed: licence page, review page, run log.
                    Assert.Equal(new[] { "注册登录", "拼多多评论", "运行日志" }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text });
                    Assert.IsType<SubFormLicense>(tabs.TabPages[0].Controls[0]);
                    Assert.IsType<SubFormPddComment>(tabs.TabPages[1].Controls[0]);
                    Assert.IsType<SubFormRunLog>(tabs.TabPages[2].Controls[0]);
                    // The window title is the product name followed by the version in brackets.
                    Assert.Equal($"{Main.ProductName}[1.0.0]", main.Text);
                    main.Close();
                }
            });
        }

        [Fact]
        public void Splash_IsGoneOnceTheMainWindowShows()
        {
            Ui.Run(() =>
            {
                // A Windows Forms synchronization context is installed on the shared thread before
                // the splash screen is shown.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                SplashScreenManager.ShowForm(typeof(SplashScreen1));
                using (var main = Ui.StartMain())
                {
                    // The main window must close the splash itself; the test only pumps messages
                    // until no splash remains open.
                    Assert.True(Ui.Until(() => !Application.OpenForms.OfType<SplashScreen1>().Any()), "the splash is still shown");
                    main.Close();
                }
            });
        }
    }
}
