using DataCollect.Models;
namespace DataCollect.BLL
{
    /// <summary>
	/// 手持：请求网关下载软件
	/// </summary>
    public class GatewayBLL : alvonor.MySql_BaseBLL<GatewayModel>
    {

        /// <summary>
        /// Never assigned in the code here, so it stays null.
        /// </summary>
        static GatewayBLL PushDic;

        /// <summary>
        /// Runs once, before first use of GatewayBLL. The steps run in the listed order.
        /// </summary>
        static GatewayBLL()
        {

            StopDic();
            TestDic();
        }
        /// <summary>
        /// 请求软件分配
        /// </summary>
        /// <param name="gatewayModel"></param>
        /// <returns></returns>
        public int AllocateReq(GatewayModel gatewayModel)
        {
            return 0;
        }

        /// <summary>
        /// 主动请求消费数据
        /// </summary>
        /// <param name="rowdef"></param>
        /// <param name="remove_MAPAt"></param>
        /// <returns></returns>
        public bool ConsumeReq(int rowdef, int remove_MAPAt, ref string consumer)
        {
            return true;
        }

        internal static bool SetDic()
        {
            return true;
        }

        /// <summary>
        /// Always returns null. Callers must not dereference the result.
        /// </summary>
        internal static GatewayBLL SelectDic()
        {
            return null;
        }

        internal static object SetupDic(int amount)
        {
            return null;
        }

        internal static void RunDic()
        {
        }

        internal static void InterruptDic()
        {
        }

        internal static void StopDic()
        {
        }

        internal static void TestDic()
        {
        }
    }
}
