/*
 * Gives the ribbon's purchase commands one shared path. Each public method passes only its own
 * caption to ShowPayDialog, which fills a PayDialog with the product name, price, payment images
 * and service contact, then shows it modally over the main window.
 */
namespace app
{
    /// <summary>
    /// The ribbon's purchase commands. Each opens the purchase dialog for its task; every code is
    /// checked with the purchase service.
    /// </summary>
    public class LotterCCL
    {
        private readonly FrmMain m_Owner;

        public LotterCCL(FrmMain owner)
        {
            m_Owner = owner;
        }

        public void ShowBuy()
        {
            ShowPayDialog("购买授权");
        }

        public void ShowBuyOrderSearch()
        {
            ShowPayDialog("订单查询");
        }

        public void ShowBuyConfig()
        {
            ShowPayDialog("购买配置");
        }

        public void ShowBuySessionConfig()
        {
            ShowPayDialog("会话设置");
        }

        public void ShowSessionWindow()
        {
            ShowPayDialog("会话窗口");
        }

        private void ShowPayDialog(string title)
        {
            // The using block disposes the dialog once ShowDialog returns, so every command builds
            // a fresh one.
            using (var dialog = new PayDialog
            {
                Title = title,
                SoftName = Main.ProductName,
                SoftPrice = settings.SOFT_PRICE,
                ZfbPayImage = Properties.Resources.zfb,
                WxPayImage = Properties.Resources.wx,
                ServiceQQ = DataCollect.Data.DataConf.TPInfo("qq_service")
            })
            {
                // The main window is the owner, so it stays blocked until the dialog closes.
                dialog.ShowDialog(m_Owner);
            }
        }
    }
}
