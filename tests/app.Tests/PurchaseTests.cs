/*
 * Clicks the buy button of the main window and answers the purchase dialog it opens. A
 * timer-driven answerer fills in a code, confirms it and reads the reply text before closing the
 * dialog. The captured reply is asserted outside the window thread once the run ends.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace app.Tests
{
    public class PurchaseTests
    {
        [Fact]
        public void Buy_OpensThePurchaseDialog_WhoseCodeGetsTheUnpaidAnswer()
        {
            // The reply is captured here and asserted after Ui.Run returns, since the answerer
            // runs inside the dialog's modal loop.
            string answer = null;
            Ui.Run(() =>
            {
                using (var main = Ui.StartMain())
                {
                    var closer = Ui.Answer(dialog =>
                    {
                        var pay = Assert.IsType<PayDialog>(dialog);
                        Assert.Equal("购买授权", pay.Title);
                        Ui.Field<TextEdit>(pay, "codeEdit").Text = "A1B2C3";
                        // Confirming sends the code, and the dialog shows the result in its
                        // rich-text box, which is read before the dialog is closed.
                        Ui.Field<SimpleButton>(pay, "confirmButton").PerformClick();
                        answer = Ui.Field<DevExpress.XtraRichEdit.RichEditControl>(pay, "richEditControl1").Text;
                        pay.Close();
                    });
                    // This click blocks inside the modal dialog until the answerer closes it, and
                    // only then is the timer stopped.
                    Ui.Field<BarButtonItem>(main, "btnBuy").PerformClick();
                    closer.Stop();
                }
            });
            Assert.Equal("未支付", answer);
        }
    }
}
