/*
 * Supplies static asynchronous delays for page code. Fixed delays are built on Task.Delay. A
 * polling wait ends early when a caller-supplied condition turns true or when the time budget runs
 * out, and can then log that it finished.
 */
using System;
using System.Threading.Tasks;

namespace dalmetia
{
    /// <summary>
    /// 页面的一些私有方法
    /// </summary>
    public class UIWaiting
    {
        internal static UIWaiting ViewInfo;
        /// <summary>
        /// 等几秒
        /// </summary>
        /// <param name="nSecond"></param>
        public static async Task WaitSecondAsync(int nSecond)
        {
            // Seconds are turned into milliseconds, so 3 waits 3000 ms; values above 2147483
            // overflow int.
            await Task.Delay(nSecond * 1000);
        }

        /// <summary>
        /// 等毫秒
        /// </summary>
        public static async Task WaitMiniSecondAsync(int nMiniSecond)
        {
            await Task.Delay(nMiniSecond);
        }

        /// <summary>
        /// 等几秒
        /// </summary>
        /// <param name="nSecond"></param>
        public static void WaitSecond(int nSecond)
        {
        }

        /// <summary>
        /// 等毫秒
        /// </summary>
        /// <param name="nMiniSecond"></param>
        public static void WaitMiniSecond(int nMiniSecond)
        {
        }

        /// <summary>
        /// 等几秒转
        /// </summary>
        /// <param name="actContinueTask">不为null时，如果满足条件停止等待</param>
        /// <param name="nWaitMs">等待时间，毫秒</param>
        /// <param name="actLog">不为null时，输出日志</param>
        public static async Task WaitMiniSecondAsync(int nWaitMs, Func<bool> actContinueTask, Action<string> actLog)
        {
            DateTime now = DateTime.Now;
            while (true)
            {
                // The condition is tested before the clock, so a condition that is already true
                // returns at once, even when nWaitMs is 0 or negative.
                if (actContinueTask != null && actContinueTask())
                {
                    break;
                }

                if ((DateTime.Now - now).TotalMilliseconds >= nWaitMs)
                {
                    break;
                }

                // Pausing 10 ms between checks keeps the loop from blocking the caller's thread;
                // with nWaitMs of 50 that is about five pauses.
                await Task.Delay(10);
            }

            if (actLog != null)
            {
                // The message reports the requested wait, not the real elapsed time, whichever way
                // the loop ended.
                actLog($"等待{nWaitMs}毫秒结束 {DateTime.Now}");
            }
        }

    }
}
