using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace alvonor {
    /// <summary>
    /// Wraps a LiteDB database for adding, counting and listing records.
    /// </summary>
    public class CSLiteTool {

        static CSLiteTool configuration; //// Instance of this service.
        static object _Mapping;
        LiteDB.LiteDatabase _Issuer;

        static CSLiteTool MoveWriter;

		[MethodImpl (MethodImplOptions.NoInlining)]
        static CSLiteTool() {
            AwakeWriter ();
            ResetWriter ();
            configuration = null;
            _Mapping = new object ();
 
        }

        /// <summary>
        /// 仍只使用靜態建構元
        /// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
        protected CSLiteTool() {
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public static CSLiteTool GetRef(string config= "default.ldb") {
       
          

            return null;
        }

        /// <summary>
        /// Returns the wrapped database exactly as held. Nothing is opened here, and the result is
        /// null until _Issuer is assigned.
        /// </summary>
        public LiteDB.LiteDatabase Db {
            [MethodImpl (MethodImplOptions.NoInlining)]
            get {
                return this._Issuer;
            }
        }
        /// <summary>
        /// 在任何地方要插入記錄時，皆可呼叫此方法，寫法簡單
        /// </summary>
        /// <param name="ident">要新增的物件</param>
        /// <param name="connection">將資料放入另一個表格之名稱</param>
        /// <typeparam name="T">要放入物件之型態</typeparam>
        [MethodImpl (MethodImplOptions.NoInlining)]
        public void InsertRecord<T>(T ident,
                                    string connection = "") {
          
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public List<T> GetAllRecordList<T>(string var1 = "") {
            return null;
        }

        /// <summary>
        /// 取得有多少筆記錄
        /// </summary>
        /// <returns>The record count.</returns>
        /// <param name="res">選取的表格</param>
        /// <typeparam name="T">物件</typeparam>
        [MethodImpl (MethodImplOptions.NoInlining)]
        public int GetRecordCount<T>(string res
                               = "") {
            return 0;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public int RemoveAll<T>(string setup = "") {
            return 0;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public HashSet<string> GetAllIdSet<T>(string init,
                                              string selection = "") {
            return null;
        }
      
        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static object PrintWriter(int flags_param) {
            return null;
        }

         [MethodImpl (MethodImplOptions.NoInlining)]
        internal static bool CloneWriter() {
            return true;
        }


        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static CSLiteTool ReflectWriter() {
            return null;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void ResetWriter() {

        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void AwakeWriter() {

        }

    }
}
