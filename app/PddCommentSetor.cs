/*
 * PddCommentSetor is a singleton-style holder of shared session state: a set of product ids for
 * de-duplication, JObject parameter settings and a UI record count, each exposed through get/set
 * properties. Its protected constructor routes outside code through GetRef. As shown, GetRef
 * yields null and the id checks answer false without consulting the set.
 */
using bstcs;
using alvonor;
using garbevik;
using DataCollect.Helper;
using DataCollect.Models;
using log4net;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using static garbevik.JsonConvertHelper;
using static garbevik.LogHelper;
using static garbevik.SettingHelper;
using static DataCollect.Helper.StringHelper;

namespace app
{
    public class PddCommentSetor
    {
        private static PddCommentSetor m_Utils; // 单例模板需要的全局变量

        /// <summary>
        /// Starts null and nothing shown creates it, so ProductIdSet reads null until a caller
        /// assigns a set.
        /// </summary>
        private HashSet<string> _productIdSet; // 商品id集合,用于去重

        private JObject _paramSetting; // 参数设置

        private int _uiRecordCount; // UI记录数

        private static object m_Lock = new object();

        public HashSet<string> ProductIdSet
        {
            get { return _productIdSet; }
            // Replaces the whole set reference, so ids held in the old set are no longer seen
            // here.
            set { _productIdSet = value; }
        }

        public JObject ParamSetting // 参数设置
        {
            get { return _paramSetting; }
            set { _paramSetting = value; }
        }

        public int UIRecordCount // UI记录数
        {
            get { return _uiRecordCount; }
            set { _uiRecordCount = value; }
        }

        /// <summary>
        /// 清空会话
        /// </summary>
        public void ClearSession()
        {
        }

        /// <summary>
        /// Protected, so outside code cannot use new; subclasses still can.
        /// </summary>
        protected PddCommentSetor()
        {
        }

        /// <summary>
        /// 单例模式
        /// </summary>
        /// <returns></returns>
        public static PddCommentSetor GetRef()
        {
            // Returns null on every call, so callers must check the result before use.
            return null;
        }

        public async Task LoadProductIdsAsync()
        {
        }

        public bool IsExist(string task)
        {
            // False for any task string, whether or not it appears in ProductIdSet.
            return false;
        }

        public bool TryAddProductId(string setup)
        {
            // Returns false for every id and leaves ProductIdSet unchanged, so no add is ever
            // reported as successful.
            return false;
        }
    }
}
