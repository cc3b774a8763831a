/*
 * PddCommentBLL derives from SQLite_BaseBLL for PddCommentModel records. As shown, each of its
 * methods returns a fixed value without calling the base class or reading its arguments.
 */
using DataCollect.Models;
using log4net;
using System.Data;
using alvonor;

namespace app
{
    public class PddCommentBLL : SQLite_BaseBLL<PddCommentModel>
    {
        private string _name;

        /// <summary>
        /// 添加单个任务记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(PddCommentModel model)
        {
            // Reports success for any model, null included, and stores nothing.
            return true;
        }

        /// <summary>
        /// 删除所有记录
        /// </summary>
        /// <returns></returns>
        public bool RemoveAll()
        {
            return true;
        }

        public bool LoadProductIds()
        {
            return true;
        }

        /// <summary>
        ///  获取记录数
        /// </summary>
        /// <returns></returns>
        public int GetRecordCount()
        {
            // Always zero, whatever the table holds.
            return 0;
        }

        public DataTable GetRecordDataTable(string item, int vis, int tempcounter)
        {
            // Returns null rather than an empty DataTable, so a caller must check for null before
            // reading rows.
            return null;
        }
    }
}
