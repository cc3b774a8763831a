/*
 * Holds a LiteDB database behind a read-only Db property; the protected constructor keeps outside
 * code from creating instances with new.
 */
using LiteDB;

namespace app
{
    public class CSLiteTool
    {
        private static CSLiteTool _Instance = null;
        private static object m_locker = new object();
        /// <summary>
        /// litedb的数据库对象
        /// </summary>
        private LiteDatabase _Db;
        public LiteDatabase Db
        {
            get { return _Db; }
        }

        protected CSLiteTool()
        {

        }

        public static CSLiteTool GetInstance(string dataFileName)
        {
            return null;
        }
    }


}
