/*
 * Declares SCrossPageData, which carries a title, subtitle, content text and a confirm callback
 * into ImportDialog, along with static members of both classes. The static constructors of both
 * classes each call three parameterless methods in a fixed order. Those methods and the static
 * helpers here have empty bodies or return constant defaults.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace dalmetia
{
    partial class ImportDialog
    {
        #region 规则定义

        /// <summary>
        /// Carries what ImportDialog shows and where its result goes: ImportDialog_Load reads
        /// Title, SubTitle and Content, and Confirm passes the memo text to RefreshPageAction.
        /// </summary>
        public class SCrossPageData
        {
            internal static SCrossPageData VisitReg;

            public string Title
            {
                get;
                set;
            }

            public string SubTitle
            {
                get;
                set;
            }

            public string PromptText
            {
                get;
                set;
            }

            /// <summary>
            /// A null or empty Content leaves the dialog's memo editable; any other value shows it
            /// read-only.
            /// </summary>
            public string Content
            {
                get;
                set;
            }

            public List<string> ContentList
            {
                get;
                set;
            }

            /// <summary>
            /// Called on confirm with the memo text; it may be null, in which case confirm just
            /// closes.
            /// </summary>
            public Action<string> RefreshPageAction
            {
                get;
                set;
            }

            /// <summary>
            /// The runtime runs this once, before the first use of SCrossPageData, and the three
            /// calls run in this order.
            /// </summary>
            static SCrossPageData()
            {
                RestartReg();
                InstantiateReg();
                CloneReg();
            }
			/// <summary>
			/// Returns true on every call.
			/// </summary>
			internal static bool PopReg()
            {
                return true;
            }
			/// <summary>
			/// Returns null, the default for a reference type.
			/// </summary>
			internal static SCrossPageData CalculateReg()
            {
                return default;
            }
			internal static void RestartReg()
            {
            }
			internal static void InstantiateReg()
            {
            }
			internal static void CloneReg()
            {
            }
        }

        #endregion

        #region 静态方法

        internal static ImportDialog OrderTest;

		/// <summary>
		/// Runs once, before the first ImportDialog is created or a static member is used, and
		/// calls the three methods in this order; all three bodies are empty, so it changes no
		/// state.
		/// </summary>
		static ImportDialog()
        {
            ConcatTest();
            WriteTest();
            DestroyTest();
        }
		internal static bool ReflectTest()
        {
            return true;
        }
		internal static ImportDialog ExcludeTest()
        {
            return default;
        }
		internal static void WriteTest()
        {
        }
		internal static void FlushTest()
        {
        }
		/// <summary>
		/// Ignores its argument and returns null, as do AwakeTest, CompareTest and PrintTest.
		/// </summary>
		internal static object UpdateTest(object a)
        {
            return default;
        }
		internal static object AwakeTest(object a)
        {
            return default;
        }
		internal static object CompareTest(object a)
        {
            return default;
        }
		/// <summary>
		/// Returns 0 whatever the argument.
		/// </summary>
		internal static int PrepareTest(object a)
        {
            return default;
        }
		/// <summary>
		/// Returns null for any value of mini.
		/// </summary>
		internal static object EnableTest(int mini)
        {
            return default;
        }
		internal static object PrintTest(object a)
        {
            return default;
        }
		/// <summary>
		/// Returns true for any DialogResult, including Cancel.
		/// </summary>
		internal static bool ManageTest(DialogResult config)
        {
            return true;
        }
		internal static void ConcatTest()
        {
        }
		internal static void DestroyTest()
        {
        }

        #endregion
    }
}
