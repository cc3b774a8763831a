/*
 * Runs a comment-collection pass and reports each stage to the WinForms console through
 * WinformHelper.console. DoCollectAsync logs in clients, waits about one second per client, then
 * drains two shared counters, calling StoragePddCommentModel on _SavedQuenes at each step and
 * counting those calls in dx. If dx matches the metadata count, the queues are cleared. A mismatch
 * or an exception instead sets SystemHelper.hasCashInterrupt, disposes and starts a restart on a
 * new thread, which makes CanCollect return false. _DoCollectOneProduct runs only with exactly one
 * client; it blocks on StartSchema and then CreateSchema, which raises monitoringCollectClientSize
 * to 100, and polls while that counter stays above zero.
 */
using app.Bot.Settings;
using app.Exceptions;
using app.Helper;
using app.Utils;
using DataCollect.CCL;
using DataCollect.Models;
using HtmlAgilityPack;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PddPinlunApp;
using PddPinlunApp.Descriptors;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace app
{
    public class PddCommentSpider : SpiderBase
    {

        public static SpiderConf Conf { get; }


        /// <summary>
        /// 开始程序--普通采集收集件仅限评论,两步骤
        /// </summary>
        /// <param name="metadata">收集元数据</param>
        public async Task DoCollectAsync(List<string> metadata)
        {
            #region 精细化程序控制

            try
            {

                #endregion


                // The condition uses <=, so logins continue until the client count exceeds
                // maxInitClientCount. For example, a limit of 3 would stop at 4 clients.
                while (_Clients.Count <= maxInitClientCount)
                {
                    // A login that gives no client ends the wait.
                    if (LoginClient(maxInitClientCount) == null)
                        break;
                }

                WinformHelper.console("<------定义构建精准应用程序采集队列",ShowMode.NewEvent);

                // The number of metadata entries is the count of saves expected, checked against
                // dx after both counters are drained.
                int datasize = metadata.Count;

                int dx = 0;
                // The loop runs _Clients.Count + 1 times, one second each, so 3 clients give about
                // 4 seconds of waiting.
                while (dx<= _Clients.Count)//等待子线程
                {
                    dx++;
                    await Task.Delay(1000);
                }

                WinformHelper.console("<------定义构建精准应用程序采集完成->读取退出队列数量:"+datasize, ShowMode.NewEvent);

                // From here dx counts every StoragePddCommentModel call across both branches
                // below.
                dx = 0;
                // The outer loop ends only once both counters are zero or below.
                while (monitoringCollectClientSize>0 || monitoringSaveClientSize > 0)
                {
                   

                    // This method never lowers monitoringCollectClientSize, so the inner loop
                    // waits for other code to bring it to zero.
                    while (monitoringCollectClientSize > 0)//数据转存数据库
                    {
                        await Task.Delay(2 * 1000);
                        // Only subtract the queue size while work would remain. Otherwise the queue
                        // holds all that is pending: it is saved and the counter set to zero so the
                        // outer loop can end. For example, 10 pending with 4 queued leaves 6, but 4
                        // pending with 4 queued becomes 0.
                        if (monitoringSaveClientSize > _SavedQuenes.Count)
                        {
                            monitoringSaveClientSize -= _SavedQuenes.Count;
                            dx++;
                            StoragePddCommentModel(_SavedQuenes);
                        }
                        else if (monitoringSaveClientSize > 0)
                        {
                            monitoringSaveClientSize = 0;
                            dx++;
                            StoragePddCommentModel(_SavedQuenes);
                        }

                    }

                    // Once collection is done, pending saves are taken one at a time every five
                    // seconds. For example, 3 pending gives 3 saves over about 15 seconds and adds
                    // 3 to dx.
                    if (monitoringSaveClientSize> 0)
                    {
                        await Task.Delay(5 * 1000);
                        monitoringSaveClientSize--;
                        dx++;
                        StoragePddCommentModel(_SavedQuenes);
                    }


                   
                }


                // Success needs exactly one save per metadata entry; 5 entries need dx of 5. The
                // queues are cleared only on this path.
                if (dx == datasize)
                {
                    WinformHelper.console("<------定义构建精准应用程序采集完成->保存请求退出数量:" + dx, ShowMode.NewEvent);
                    WinformHelper.console("<------精准应用程序采集完成---", ShowMode.NewLine);
                    _Clients.Clear();
                    _SavedQuenes.Clear();
                    _AnalyticQuenes.Clear();
                }
               else
                {
                    WinformHelper.console("<------精准应用程序采集第一异常无法匹配真实数量", ShowMode.WrayColor);
                    WinformHelper.console("<------精准应用程序采集第一错误信息丢包.....搁置系统", ShowMode.NewLine);
                    // Set the interrupt flag before Dispose and the restart. CanCollect
                    // returns false while it is true.
                    app.Helper.SystemHelper.hasCashInterrupt = true;
                    Dispose();//释放资源
                    // The restart runs on its own thread, so this method can return without
                    // waiting for it.
                    new Thread(new ThreadStart(app.Helper.SystemHelper.proxySystemRestart)).Start();
                }



            }
            catch (Exception e)
            {
                WinformHelper.console("<------精准应用程序采集第二异常无法匹配真实数量:"+ e.Message, ShowMode.WrayColor);
                WinformHelper.console("<------精准应用程序采集第二错误信息丢包.....搁置系统", ShowMode.NewLine);
                // Any exception from the logins, waits or saves takes the same shutdown path as a
                // count mismatch.
                app.Helper.SystemHelper.hasCashInterrupt = true;
                Dispose();//释放资源
                new Thread(new ThreadStart(app.Helper.SystemHelper.proxySystemRestart)).Start();
            }

        }





        #region 采集收集-第一步骤
        /// <summary>
        /// 采集元数据,收集地址+页码数量
        /// </summary>
        /// <param name="url"></param>
        /// <param name="pageCount"></param>
        public async Task _DoCollectOneProduct(string url, int pageCount)
        {

            // At 100 or more the text is the sdk_schema_7 marker. That logs a warning, but the run
            // still continues.
            string progress = GetProgressText();

            if (progress == "采集当前进度:sdk_schema_7")
            {
                WinformHelper.console("<------程序温馨警告:" + progress, ShowMode.NewEvent);

            }

            try
            {


                // Zero or several clients make the method return at once, skipping the wait loop
                // below.
                if (_Clients.Count == 1)
                {

                    _GetReviewUrl(url);//采集元数据

                }
                else
                {
                    return;
                }

            }
            catch (Exception e)
            {
                WinformHelper.console("<------精准应用程序采集:" + e.Message, ShowMode.WrayColor);
                WinformHelper.console("<------精准应用程序采集第一错误信息丢包.....搁置系统" , ShowMode.NewLine);
                // Setting the counter to 11 after a failure keeps the loop below polling instead
                // of ending at once.
                monitoringCollectClientSize = 11;

            }



            int siezdx = 0;

            while (monitoringCollectClientSize > 0)
            {
                await Task.Delay(1000*2);
                WinformHelper.console("<------精准应用程序采集,从阻塞队列读取内存数据:" + siezdx, ShowMode.NewEvent);
                // siezdx only numbers the poll messages.
                siezdx++;
            }

        }



        #endregion


        #region 中断采集解析
        /// <summary>
        /// 中断采集解析查看用户抛出中断异常
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        private async Task InterruptSchema(JArray res, string result)
        {


            // The method waits ten seconds and reads neither of its arguments.
            await Task.Delay(1000 * 10);

        }


        /// <summary>
        /// 取消采集解析查看是否为空取消请求
        /// </summary>
        /// <param name="result"></param>
        private async Task CancelSchema(PddCommentModel model, List<string> result, string dir)
        {


        }

        /// <summary>
        /// 写入文件
        /// </summary>
        private void WriteSchema(string last, string map, string field)
        {



        }
        #endregion


        #region 采集关键词搜索-元数据URL

        /// <summary>
        /// reff holds the last instance passed to _GetReviewUrl, written only after both schema
        /// tasks finish.
        /// </summary>
        public string reff = "";
        /// <summary>
        /// Each Task.Run is blocked on with Wait. With an empty list, StartSchema's roughly five
        /// seconds therefore finish before CreateSchema's twenty begin. The calling thread is held
        /// for the whole time, and the method returns an empty string.
        /// </summary>
        public string _GetReviewUrl(string instance)
        {

            ///初始化一下相关数据，防止出现其他情况
            Task.Run(() => StartSchema(new List<ImageDownParam>())).Wait();

            ///采集
            Task.Run(() => CreateSchema(instance)).Wait();

            reff = instance;

            return "";



        }

        #endregion



        #region 采集进度获取-画面保持

        private string GetProgressText()
        {

            // Values below 100 show as a percentage, so 42 gives "采集当前进度:42%". Negative values are
            // also shown this way.
            if (monitoringCollectClientSize < 100)
            {
                return "采集当前进度:" + monitoringCollectClientSize + "%";
            }

            return "采集当前进度:sdk_schema_7";

        }

        #endregion


        /// <summary>
        /// 采集每一个关键词品牌获取区间总数量确认重复问题
        /// </summary>
        /// <returns></returns>
        private async Task CreateSchema(string key)
        {

            // The counter is raised only after this twenty-second delay.
            await Task.Delay(1000 * 20);

            // The counter only ever rises to 100 here and is never lowered. That makes
            // GetProgressText report the sdk_schema_7 marker.
            if (monitoringCollectClientSize < 100)
            {
                monitoringCollectClientSize = 100;
            }
        }



        /// <summary>
        /// An empty list logs a no-image notice and waits five seconds. Otherwise each item's
        /// result is logged one second apart, so n items take about n seconds.
        /// </summary>
        private async Task StartSchema(List<ImageDownParam> info)
        {


            //开始匹配有效信息提取
            if (info.Count() == 0)
            {
                WinformHelper.console("<------精准应用图片采集-温馨提示--无图", ShowMode.WrayColor);
                await Task.Delay(5 * 1000);
            }
            else
            {

                foreach (var item in info)
                {
                    WinformHelper.console("<------文件图片目录->" + item.result, ShowMode.NewEvent);
                    await Task.Delay(1000);
                }

            }
        }





        #region 登录
        /// <summary>
        /// Returning null makes the login loop in DoCollectAsync stop after its first call.
        /// </summary>
        internal static object LoginClient(int maxInitClientCount)
        {




            return null;
        }

        /// <summary>
        /// The flag read here is set by both shutdown paths in DoCollectAsync.
        /// </summary>
        internal static bool CanCollect()
        {


            //如果中断采集器打开
            if (SystemHelper.hasCashInterrupt == true)
            {
                WinformHelper.console("温馨提示:没有缓存中断信息", ShowMode.WrayColor);
                return false;
            }


            return true;


        }
        #endregion

        /// <summary>
        /// Always returns null.
        /// </summary>
        internal static PddCommentSpider RestartAuthentication()
        {
            return null;
        }
    }


}
