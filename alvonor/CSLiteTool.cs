/*
 * Holds a static lock object and a static instance slot shared by the whole class, plus a
 * per-instance LiteDB database that Db returns. The static constructor runs once, before any
 * static member is used or the first instance is made. It calls AwakeWriter, then ResetWriter,
 * then clears _Instance and creates _Locker. The record methods take the record type as a type
 * parameter and an optional collection name that defaults to an empty string.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace alvonor {
    /// <summary>
    /// Wraps a LiteDB database for adding, counting and listing records.
    /// </summary>
    public class CSLiteTool {

        static CSLiteTool _Instance; //// Instance of this service.
        /// <summary>
        /// Created in the static constructor, so any static method can read it as non-null.
        /// </summary>
        static object _Locker;
        /// <summary>
        /// Neither constructor here assigns _Db, so a new instance starts with it null.
        /// </summary>
        LiteDB.LiteDatabase _Db;

        static CSLiteTool MoveWriter;

		/// <summary>
		/// AwakeWriter and ResetWriter run before _Locker is created, so neither of them may lock
		/// on it.
		/// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
        static CSLiteTool() {
            AwakeWriter ();
            ResetWriter ();
            // This runs after the two calls, so any value they stored in _Instance is cleared.
            _Instance = null;
            _Locker = new object ();
 
        }

        /// <summary>
        /// 仍只使用靜態建構元
        /// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
        protected CSLiteTool() {
        }

        /// <summary>
        /// GetRef is static, so its first call triggers the static constructor and _Locker exists
        /// before this body runs.
        /// </summary>
        [MethodImpl (MethodImplOptions.NoInlining)]
        public static CSLiteTool GetRef(string dataFileName= "default.ldb") {
       
          

            return null;
        }

        /// <summary>
        /// Returns the wrapped database exactly as held. Nothing is opened here, and the result is
        /// null until _Db is assigned.
        /// </summary>
        public LiteDB.LiteDatabase Db {
            [MethodImpl (MethodImplOptions.NoInlining)]
            get {
                return this._Db;
            }
        }
        /// <summary>
        /// 在任何地方要插入記錄時，皆可呼叫此方法，寫法簡單
        /// </summary>
        /// <param name="record">要新增的物件</param>
        /// <param name="collectionName">將資料放入另一個表格之名稱</param>
        /// <typeparam name="T">要放入物件之型態</typeparam>
        [MethodImpl (MethodImplOptions.NoInlining)]
        public void InsertRecord<T>(T record,
                                    string collectionName = "") {
          
        }

        /// <summary>
        /// When collectionName is omitted, an empty string is passed rather than null.
        /// </summary>
        [MethodImpl (MethodImplOptions.NoInlining)]
        public List<T> GetAllRecordList<T>(string collectionName = "") {
            return null;
        }

        /// <summary>
        /// 取得有多少筆記錄
        /// </summary>
        /// <returns>The record count.</returns>
        /// <param name="collectionName">選取的表格</param>
        /// <typeparam name="T">物件</typeparam>
        [MethodImpl (MethodImplOptions.NoInlining)]
        public int GetRecordCount<T>(string collectionName
                               = "") {
            return 0;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public int RemoveAll<T>(string collectionName = "") {
            return 0;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public HashSet<string> GetAllIdSet<T>(string idField,
                                              string collectionName = "") {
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
