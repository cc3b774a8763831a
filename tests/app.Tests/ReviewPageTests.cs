/*
 * Tests the review-capture page alone in a plain host window against a LocalServer that returns
 * one fixed review for every request. Start fills in the link and clicks the start button. The
 * tests then wait on the page's counters, the grid's bound list and its request count. They check
 * which reviews are kept, how failures are counted, how restart and refused links behave, and that
 * the page's browser loads while the window thread is blocked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataCollect.Models;
using DevExpress.XtraEditors;
using Xunit;

namespace app.Tests
{
    public class ReviewPageTests
    {
        /// <summary>
        /// The review's TestsInfo of 123 is the goods id that the links below must carry to have it
        /// kept.
        /// </summary>
        const string Review = "{\"TestsInfo\":\"123\",\"sUserName\":\"买家A\",\"CclInfo\":\"质量很好\",\"nScore\":5,\"IsInvalid\":false}";

        /// <summary>
        /// Shows the review page in a window, as the main window's tab does, and runs the test on it.
        /// </summary>
        static void OnPage(System.Action<SubFormPddComment> test)
        {
            Ui.Run(() =>
            {
                // Disposing the host at the end of each test also disposes the page and its
                // browser.
                using (var host = new Form())
                {
                    var page = new SubFormPddComment();
                    host.Controls.Add(page);
                    host.Show();
                    page.Show();
                    test(page);
                }
            });
        }

        static void Start(SubFormPddComment page, string link)
        {
            Ui.Field<TextEdit>(page, "txtLink").EditValue = link;
            Ui.Field<SimpleButton>(page, "btnStart").PerformClick();
        }

        static PddComment_Default_GridConf Counts(SubFormPddComment page) => Ui.Field<PddComment_Default_GridConf>(page, "gridConf");

        [Fact]
        public void Start_ShowsTheCapturedReviewInTheGridWithItsCounts()
        {
            using (var server = new LocalServer(200, Review))
                OnPage(page =>
                {
                    // A run of one row, so the restart below follows a run that reached its total.
                    Ui.Field<PddCommentSpider>(page, "spider").CommentNum = 1;
                    Start(page, server.Root + "goods/pincredit#id=123");
                    Assert.True(Ui.Until(() => Counts(page).CompletedNumberer == 1));
                    var grid = Ui.Field<DevExpress.XtraGrid.GridControl>(page, "gridControl");
                    // The grid is bound to the page's own list, and after one run it holds exactly
                    // the served review.
                    var rows = (List<PddCommentModel>)grid.DataSource;
                    Assert.Equal("质量很好", rows.Single().CclInfo);
                    Assert.Equal("商品评论:已完成【1】条,共计需采集【1】条,异常【0】条", Ui.Field<GroupControl>(page, "grpComments").Text);

                    // Restart empties the run and collects again.
                    Ui.Field<SimpleButton>(page, "btnRestart").PerformClick();
                    // Restart clears the list at once, before any new request, so it is empty
                    // immediately after the click.
                    Assert.Empty(Ui.Field<List<PddCommentModel>>(page, "comments"));
                    Assert.True(Ui.Until(() => Counts(page).CompletedNumberer == 1 && Ui.Field<List<PddCommentModel>>(page, "comments").Count == 1));
                });
        }

        [Fact]
        public void Start_LoadsThePageWhileTheWindowThreadWaitsOnTheBrowser()
        {
            using (var server = new LocalServer(200, Review))
                OnPage(page =>
                {
                    var browser = Ui.Field<CefSharp.WinForms.ChromiumWebBrowser>(page, "browser");
                    Start(page, server.Root + "goods/pincredit#id=123");
                    // The window thread takes no messages while it waits for the load to end.
                    var end = System.DateTime.Now.AddSeconds(5);
                    // The window thread sleeps here without pumping messages, so the load can
                    // finish only if it does not wait on this thread.
                    while (browser.IsLoading && System.DateTime.Now < end)
                        System.Threading.Thread.Sleep(10);
                    Assert.False(browser.IsLoading, "the browser's load waits on the window thread");
                });
        }

        [Fact]
        public void FilteredGrid_ShowsEachRowsOwnState()
        {
            OnPage(page =>
            {
                // One valid and one invalid row are bound, and the filter then leaves only the
                // invalid row, B.
                Ui.Call(page, "BindGrid", new List<PddCommentModel> { new PddCommentModel { sUserName = "买家A", IsInvalid = false }, new PddCommentModel { sUserName = "买家B", IsInvalid = true } });
                var view = Ui.Field<DevExpress.XtraGrid.Views.Grid.GridView>(page, "gridView");
                view.ActiveFilterString = "[sUserName] = '买家B'";
                var rows = view.GridControl.Controls.OfType<DataGridView>().Single().Rows;
                // The first visible row must show B's own invalid state rather than the state of
                // A, which is first in the unfiltered list.
                Assert.Equal("无效", rows[0].Cells["ROWINFO"].Value);
            });
        }

        [Fact]
        public void Start_KeepsOnlyReviewsOfTheLinkedGoods()
        {
            using (var server = new LocalServer(200, Review))
                OnPage(page =>
                {
                    // The served review has id 123 but the link asks for 999, so requests go out
                    // and nothing counts as completed.
                    Start(page, server.Root + "pincredit#id=999");
                    Assert.True(Ui.Until(() => Ui.Field<int>(page, "requestCount") >= 2));
                    Assert.Equal(0, Counts(page).CompletedNumberer);
                });
        }

        [Fact]
        public void FailedResponse_IsCountedAsAnError()
        {
            // A 500 status counts as one error, and no review is counted as completed.
            using (var server = new LocalServer(500, "{}"))
                OnPage(page =>
                {
                    Start(page, server.Root + "pincredit#id=123");
                    Assert.True(Ui.Until(() => Counts(page).ExceptionNumberer == 1));
                    Assert.Equal(0, Counts(page).CompletedNumberer);
                });
        }

        [Fact]
        public void LinkWithoutId_IsRefusedWithItsMessage()
        {
            OnPage(page =>
            {
                string shown = null;
                var answer = Ui.Answer(box => { shown = Ui.MessageText(box); box.Close(); });
                // With no id in the link, the page shows a message box before it sends any
                // request, so the request count stays at 0 and the start button is enabled again.
                Start(page, "http://127.0.0.1:1/goods");
                answer.Stop();
                Assert.Contains("无法获取项目id", shown ?? "");
                Assert.True(Ui.Field<SimpleButton>(page, "btnStart").Enabled);
                Assert.Equal(0, Ui.Field<int>(page, "requestCount"));

                // A restart with no link at all gets the same answer.
                shown = null;
                answer = Ui.Answer(box => { shown = Ui.MessageText(box); box.Close(); });
                // An empty link takes the restart path to the same refusal.
                Ui.Field<TextEdit>(page, "txtLink").EditValue = "";
                Ui.Field<SimpleButton>(page, "btnRestart").PerformClick();
                answer.Stop();
                Assert.Contains("无法获取项目id", shown ?? "");
            });
        }
    }
}
