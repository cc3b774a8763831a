/*
 * Read-only event payload that holds a single text string, set once by the constructor and exposed
 * through Text. The static constructor runs PatchWrapper once, before first use.
 */
namespace dalmetia
{
    /// <summary>
    /// 文本随附的事件信息
    /// </summary>
    public class TextEventArgs
    {
        private static TextEventArgs CreateWrapper;

        private string text;

        static TextEventArgs()
        {
            PatchWrapper();
        }

        /// <summary>
        /// 初始化新实例
        /// </summary>
        /// <param name="text">提示内容</param>
        public TextEventArgs(string text)
        {
            // No validation is done: null or empty text is stored and returned unchanged.
            this.text = text;
        }

        /// <summary>
        /// 提示内容
        /// </summary>
        public string Text
        {
            get { return text; }
        }

        internal static void ValidateWrapper()
        {
        }

        internal static void RegisterWrapper()
        {
        }

        internal static bool CancelWrapper()
        {
            return true;
        }

        internal static TextEventArgs SetupWrapper()
        {
            return null;
        }

        internal static void PatchWrapper()
        {
        }
    }
}
