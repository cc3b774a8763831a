using Cross;
using DataCollect.CCL;
using DataCollect.Conf;
using DataCollect.Helper;
using DataCollect.Models;
using bstcef;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace app
{
    public class PddCommentSpider
    {
        private PddCommentBLL commentBll;
        private int _Param;
        private int m_Manager;
        private HashSet<string> _Issuer;

        /// <summary>
        /// 清空统计数量
        /// </summary>
        public void ClearStatCount()
        {

        }


        /// <summary>
        /// 采的是单个商品的评论
        /// </summary>
        /// <returns></returns>
        public async Task DoDollectByDirectAsync()
        {

        }



        /// <summary>
        /// 关键字采集入口
        /// </summary>
        /// <returns></returns>
        public async Task DoCollectByKeywordAsync()
        {


        }



        /// <summary>
        /// 采集商户id
        /// </summary>
        /// <returns></returns>
        public async Task DoCollectByShopAsync()
        {


        }



        /// <summary>
        /// 爬虫静态配置
        /// </summary>
        public static SpiderConf Conf { get; }


        /// <summary>
        /// Static, so every instance shares one name.
        /// </summary>
        public static string SpiderName;



        /// <summary>
        /// 跨页数据
        /// </summary>
        public SCrossPageData CrossPageData { get; set; } = new SCrossPageData();



        /// <summary>
        /// 丢弃扩列卖家检查次数是否达到
        /// </summary>
        /// <returns></returns>
        public bool IsDrop_Count_Enough(PddCommentModel model)
        {
            // This check currently always returns false, so no item is ever dropped on this count.
            return false;
        }


        /// <summary>
        /// 过滤掉指定的数据
        /// 
        /// 返回true 则丢弃
        /// 
        /// 返回false 则保留
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool IsDrop_过滤(PddCommentModel model)
        {
            // Returns true to drop the item and false to keep it; as written it keeps every item.
            return false;
        }


        public void ParseStaticPage()
        {
        }




        /// <summary>
        /// 解析页面内容
        /// </summary>
        /// <param name="task"></param>
        /// <param name="map"></param>
        /// <param name="third"></param>
        public void _parseRespData(string task, string map, string third)
        {

        }


        /// <summary>
        /// 在运行过程中监测页面DOM结构的变化，是否符合固定的模式
        /// </summary>
        /// <param name="setup"></param>
        /// <param name="cfg"></param>
        private void CompareTemplate(string setup, System.Drawing.Color cfg = default(System.Drawing.Color))
        {

        }

        /// <summary>
        /// 评论页面模板校验
        /// </summary>
        /// <param name="init"></param>
        private void ValidateTemplate(string init)
        {

        }


        /// <summary>
        /// The run's tag: "T" holds the id of the goods whose reviews are kept.
        /// </summary>
        public JObject TestInfo { get; set; } = new JObject();

        /// <summary>
        /// The id read from the page link.
        /// </summary>
        public string ProjectId { get; set; } = "";

        /// <summary>
        /// While true, the start button stays off.
        /// </summary>
        public bool IsDebug { get; set; }

        /// <summary>
        /// The windows the page opened during the run.
        /// </summary>
        public List<object> OpenWindowDatas { get; } = new List<object>();

        /// <summary>
        /// How many reviews one run collects, and how many go on one tab page.
        /// </summary>
        public int CommentNum { get; set; } = 100;
        public int TabPageNum { get; set; } = 10;

        public ECollectModeType CollectModeInfo { get; set; } = ECollectModeType.All;

        /// <summary>
        /// The page a paged run starts from.
        /// </summary>
        public int From { get; set; } = 1;

        public bool SetJsScriptIsSkip { get; set; }

        /// <summary>
        /// Readies a new run started by the given control: a fresh tag and no open windows.
        /// </summary>
        public void InstantiateInfo(object starter)
        {
            TestInfo = new JObject();
            OpenWindowDatas.Clear();
            CrossPageData.IsRuning = true;
        }

        /// <summary>
        /// Holds state shared across pages of one run: the running flag, the browser engine, the
        /// input parameters and the callbacks that send results, progress and log lines to the
        /// screen.
        /// </summary>
        public class SCrossPageData
        {
            public bool IsRuning { get; set; }

            public EngineControl engineControl { get; set; }

            /// <summary>
            /// Input parameters for the run, kept as raw JSON.
            /// </summary>
            public JObject jsnInputParams { get; set; }

            /// <summary>
            /// Receives each batch of parsed comments for display.
            /// </summary>
            public Action<List<PddCommentModel>> actShowLst链接采集 { get; set; }

            /// <summary>
            /// Reports progress as two integers.
            /// </summary>
            public Action<int, int> actProgressBarValue { get; set; }

            /// <summary>
            /// Sends one log line together with the color to display it in.
            /// </summary>
            public Action<string, Color> actLog { get; set; }
        }
    }
}
