/*
 * Carries one command's text, its parameters and a procedure flag in public fields, which a caller
 * sets directly or through the constructors. The three-argument constructor chains to the
 * two-argument one, so CommandText and IsProc are set before Paras. With the other constructors,
 * Paras stays null. The static constructor runs LoginWriter, InsertWriter and RateWriter once, in
 * that order.
 */
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace alvonor {
    /// <summary>
    /// One command to run: its text, its parameters, and whether it is a stored procedure.
    /// </summary>
    public class SQLite_CommandInfo {
        public string CommandText;

        /// <summary>
        /// The array reference is stored as passed, so later changes to its elements show up here.
        /// </summary>
        public SQLiteParameter[] Paras;

        /// <summary>
        /// Defaults to false, meaning plain text, when the parameterless constructor is used.
        /// </summary>
        public bool IsProc;

        [MethodImpl (MethodImplOptions.NoInlining)]
        public SQLite_CommandInfo()
        {

        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public SQLite_CommandInfo(string commandText, bool isProc) {
            CommandText = commandText;
            IsProc = isProc;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        public SQLite_CommandInfo(string commandText, bool isProc,
                                  SQLiteParameter[] paras) : this (commandText, isProc) {
            Paras = paras;
        }

        internal static SQLite_CommandInfo GetWriter;

		[MethodImpl (MethodImplOptions.NoInlining)]
        static SQLite_CommandInfo()
        {
            LoginWriter ();
            InsertWriter ();
            RateWriter ();
        }


		[MethodImpl (MethodImplOptions.NoInlining)]
        internal static void CustomizeWriter() {
        
        }

         [MethodImpl (MethodImplOptions.NoInlining)]
        internal static bool StopWriter() {
            return true;
        }


        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static SQLite_CommandInfo SetWriter() {
            return null;
        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void LoginWriter() {

        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void InsertWriter() {

        }

        [MethodImpl (MethodImplOptions.NoInlining)]
        internal static void RateWriter() {

        }
    }
}
