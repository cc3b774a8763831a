/*
 * Checks that status lines written through the main window reach the run-log page, and that the
 * page's popup-menu entries save and clear them. Menu opens the popup and clicks one entry by its
 * index. Modal windows opened by the save entry are accepted by a timer-driven answerer.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace app.Tests
{
    public class RunLogTests
    {
        static string Log(SubFormRunLog page) => Ui.Field<DevExpress.XtraRichEdit.RichEditControl>(page, "richLog").Text;

        /// <summary>
        /// Opens the page's popup menu and clicks its entry (0 pause, 1 clear, 2 save).
        /// </summary>
        static void Menu(SubFormRunLog page, int entry)
        {
            var popup = Ui.Field<PopupMenu>(page, "popupMenu");
            // Showing the popup first makes its entries available before one is clicked.
            popup.ShowPopup(System.Drawing.Point.Empty);
            Ui.Field<ContextMenuStrip>(popup, "menu").Items[entry].PerformClick();
        }

        [Fact]
        public void StatusLines_ReachTheRunLogPage_WhichClearsAndSavesThem()
        {
            Ui.Run(() =>
            {
                using (var main = Ui.StartMain())
                {
                    // The run-log page is a single shared instance, and the main window's status
                    // lines are written to it.
                    var page = SubFormRunLog.Instance;
                    main.AddStatusLog("采集开始");
                    // An empty line is logged as the [ExceptionEmpty] marker rather than as a
                    // blank line.
                    main.AddStatusLog("");
                    Assert.Contains(": *采集开始", Log(page));
                    Assert.Contains("[ExceptionEmpty]", Log(page));

                    // Save: the chosen file gets the lines; each window that opens is accepted.
                    string saved = Path.Combine(Directory.GetCurrentDirectory(), "全部日志.txt");
                    // The file is deleted first so that a file left by an earlier run cannot
                    // satisfy the check.
                    File.Delete(saved);
                    // Each modal window that opens during saving, such as the file dialog, is
                    // accepted through its accept button.
                    var answer = Ui.Answer(dialog => dialog.AcceptButton.PerformClick());
                    Menu(page, 2);
                    answer.Stop();
                    Assert.Contains(": *采集开始", File.ReadAllText(saved));

                    // Entry 1 is run after the save, and it empties the log text completely.
                    Menu(page, 1);
                    Assert.Equal("", Log(page));
                }
            });
        }
    }
}
