// Stand-in for the purchase (billing) service: it answers every order as unpaid. Only a test's own
// call to SetPaidForTest changes that, for that test.
namespace Billing
{
    public enum PayState
    {
        Unpaid,
        Paid
    }

    public static class PayService
    {
        private static PayState s_TestAnswer = PayState.Unpaid;

        /// <summary>
        /// The state of the order with this pay code.
        /// </summary>
        public static PayState QueryOrder(string payCode)
        {
            return s_TestAnswer;
        }

        /// <summary>
        /// For tests only: the answer the next queries give.
        /// </summary>
        public static void SetPaidForTest(PayState answer)
        {
            s_TestAnswer = answer;
        }
    }
}
