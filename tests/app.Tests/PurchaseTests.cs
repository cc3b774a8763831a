using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

namespace app.Tests
{
    public class PurchaseTests
    {
        /// <summary>
        /// Clicks the main window's buy button, enters the code in the purchase dialog, confirms it and
        /// gives back the answer the dialog shows.
        /// </summary>
        static string BuyWithCode(string code)
        {
            string answer = null;
            Ui.Run(() =>
            {
                using (var main = Ui.StartMain())
                {
                    var closer = Ui.Answer(dialog =>
                    {
                        var pay = Assert.IsType<PayDialog>(dialog);
                        Assert.Equal("购买授权", pay.Title);
                        Ui.Field<TextEdit>(pay, "codeEdit").Text = code;
                        Ui.Field<SimpleButton>(pay, "confirmButton").PerformClick();
                        answer = Ui.Field<DevExpress.XtraRichEdit.RichEditControl>(pay, "richEditControl1").Text;
                        pay.Close();
                    });
                    Ui.Field<BarButtonItem>(main, "_TestsSpecification").PerformClick();
                    closer.Stop();
                }
            });
            return answer;
        }

        [Fact]
        public void Buy_OpensThePurchaseDialog_WhoseCodeGetsTheUnpaidAnswer()
        {
            Assert.Equal("未支付", BuyWithCode("A1B2C3"));
        }
    }
}
