using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace alvonor
{
    /// <summary>
    /// Generic base for adding, updating and deleting records of type T. T must be a reference
    /// type.
    /// </summary>
    public class BaseBLL<T> : BQuery<T> where T : class
    {
        private BaseDAL<T> _Dal;

        internal static object MapParameter;

        /// <summary>
        /// Each closed type has its own static constructor run. For example, BaseBLL&lt;A&gt; and
        /// BaseBLL&lt;B&gt; each run it once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static BaseBLL()
        {
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(T item, string selection)
        {
            return true;
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add<M>(M item, string connection, ERetunType returnType = ERetunType.ReturnNormal)
            where M : T
        {
            return 0;
        }



        /// <summary>
        /// 增加一条数据并返回主键id
        /// </summary>
        public int AddReturnId(T item, string visitor)
        {
            return 0;
        }


        /// <summary>
        /// 增加一个列表
        /// </summary>
        public bool AddList(List<T> list, string ivk)
        {
            return true;
        }

        /// <summary>
        /// 修改实体.
        /// </summary>
        public bool Update(T item, string col)
        {
            return true;
        }
        /// <summary>
        /// 修改实体.
        /// </summary>
        public bool Update<M>(M item, string ord)
            where M : T
        {
            return true;
        }

        /// <summary>
        /// 修改数据.
        /// </summary>
        public bool Update(T item, string cont, string control, params SqlParameter[] paras)
        {
            return true;
        }
        /// <summary>
        /// 修改数据.
        /// </summary>
        public bool Update<M>(M item, string cfg, string template, params SqlParameter[] paras)
            where M : T
        {
            return true;
        }

        /// <summary>
        /// 批量修改列表
        /// </summary>
        public bool UpdateList(List<T> list, string pred)
        {
            return true;
        }

        /// <summary>
        /// 根据PK号删除.
        /// </summary>
        public bool Delete(int id)
        {
            return true;
        }

        internal static bool FlushParameter()
        {
            return true;
        }

        internal static object VisitParameter()
        {
            return null;
        }
    }
}
