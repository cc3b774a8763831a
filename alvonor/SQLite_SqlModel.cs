/*
 * Carries one SQLite statement as its text, its CommandType and an array of SQLiteParameter
 * objects. This is the form in which SQLite_CreateSql returns insert, update and logical-delete
 * statements. The three public properties are auto-implemented, so each get returns what the
 * matching set stored. The static constructor runs three setup calls in a fixed order before the
 * type is first used.
 */
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace alvonor {
    public class SQLite_SqlModel {
        private string @ref;

        private CommandType info;

        private SQLiteParameter[] rules;

        public string CommandText
        {
			[MethodImpl (MethodImplOptions.NoInlining)]
            get;
			[MethodImpl (MethodImplOptions.NoInlining)]
            set;
        }

        public CommandType CommandType {
			[MethodImpl (MethodImplOptions.NoInlining)]
            get;
			[MethodImpl (MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// Null until it is set, since the constructor assigns nothing.
        /// </summary>
        public SQLiteParameter[] ParameterArray {
            [MethodImpl (MethodImplOptions.NoInlining)]
            get;
			[MethodImpl (MethodImplOptions.NoInlining)]
            set;
        }

        /// <summary>
        /// 設置解說文字
        /// Sets setting configuration.
        /// </summary>
        /// <param name="commandText">The statement text.</param>
        /// <param name="commandType">The command kind.</param>
        /// <param name="vParams">V parameters.</param>
        [MethodImpl (MethodImplOptions.NoInlining)]
        public void Setting(
            string commandText,
            CommandType commandType,
            params SQLiteParameter[] vParams)
        {
           
        }




        /// <summary>
        /// 標示兩個條件才要執行，-DEBUG或trace若定義兩詞i其中之-它才有作用
        /// </summary>
        [MethodImpl (MethodImplOptions.NoInlining)]
        [Conditional("DEBUG")]
        [Conditional("TRACE")]
        public void Print() {
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public SQLite_SqlModel() {



        }

        internal static SQLite_SqlModel StartWriter;

		[MethodImpl (MethodImplOptions.NoInlining)]
        static SQLite_SqlModel()
        {
            // Runs once, before the first instance is made or any static member is used; these
            // three calls always run in this order.
            SearchWriter ();
            WriteWriter ();
            ManageWriter ();
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static bool DefineWriter() {
            return true;
        }



        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static SQLite_SqlModel AddWriter() {
            return null;
        }

		[MethodImpl (MethodImplOptions.NoInlining)]
        internal static object CallWriter(int flags_param) {
            return null;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void SearchWriter() {

        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void WriteWriter() {

        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void ManageWriter() {

        }

    }
}
