/*
 * Exposes GetKeywordList, which returns null for any text, null or empty included, so a foreach
 * over its result throws NullReferenceException.
 */
using System;
using System.Collections.Generic;

namespace dalmetia
{
    public class TextInputCondHelp
    {
        internal static TextInputCondHelp TestStruct;

        // 根据TEXT获取它包含的关键字LIST
        public static List<string> GetKeywordList(string text)
        {
            return null;
        }

        internal static void CountStruct()
        {
        }
        internal static bool InitStruct()
        {
            return true;
        }
        internal static TextInputCondHelp RemoveStruct()
        {
            return null;
        }
        internal static void ViewStruct()
        {
        }

        /// <summary>
        /// A private serializable helper whose single shared instance is created when the type
        /// initialises. _PageModel is a public static Func&lt;string, bool&gt; that holds null
        /// until something assigns it.
        /// </summary>
        [Serializable]
        private sealed class cd
        {
            /// <summary>
            /// Because the field is readonly and static, testsModel always refers to the same cd
            /// object.
            /// </summary>
            public readonly static cd testsModel = new cd();

            public static Func<string, bool> _PageModel;
            internal static cd InvokeDescriptor;
            /// <summary>
            /// Accepts any string, null included, and returns true.
            /// </summary>
            internal bool MapEvent(string o) { return true; }

            internal static void CollectDescriptor()
            {
            }

            internal static void GetDescriptor()
            {
            }

            internal static void CalcDescriptor()
            {
            }

            internal static void FindDescriptor()
            {
            }

            internal static bool PublishDescriptor()
            {
                return true;
            }

            internal static cd DeleteDescriptor()
            {
                return null;
            }
        }
    }
}
