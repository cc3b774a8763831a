/*
 * Creates three log4net loggers once, in a static constructor that runs before first use of
 * AppLog.
 */
using DataCollect.CCL;
using log4net;

namespace app
{
	public class AppLog
	{
		public static readonly ILog SystemLog;
		public static readonly ILog ErrorLog;
		public static readonly ILog RLog;
		static AppLog ()
		{
			// The logger fields are still null while these two calls run.
			LogUpdate ();
            //有UI的地方应该注入logger，比如运行日志
            Services.ParserAccount.OrderCallback();
			SystemLog = AlgoPool.InterruptTask(Const.GetAppLogConfig(), AlgoPool.RegisterProccesor);// 系统
			ErrorLog = AlgoPool.InterruptTask(Const.GetErrorLogConfig(), AlgoPool.RegisterProccesor);////错误
			RLog = AlgoPool.InterruptTask(Const.GetRunLogConfig(), AlgoPool.RegisterProccesor);////开发
		}
		private static void LogUpdate ()
		{
        }

    }
    
}
