// Stand-in for the purchase (billing) service: it answers every order as unpaid.
namespace Billing
{
    public enum PayState
    {
        Unpaid,
        Paid
    }

    public static class PayService
    {
        /// <summary>
        /// The state of the order with this pay code.
        /// </summary>
        public static PayState QueryOrder(string payCode)
        {
            return PayState.Unpaid;
        }
    }
}
