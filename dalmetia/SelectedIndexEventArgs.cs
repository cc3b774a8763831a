/*
 * Read-only event payload that pairs a selected index with its text; the text defaults to an empty
 * string when omitted. The static constructor runs CompareWrapper and then PrepareWrapper once,
 * before first use.
 */
namespace dalmetia
{
    /// <summary>
    /// 选定索引随附的事件信息
    /// </summary>
    public class SelectedIndexEventArgs
    {
        private static SelectedIndexEventArgs WriteWrapper;

        private int index;

        static SelectedIndexEventArgs()
        {
            CompareWrapper();
            PrepareWrapper();
        }

        /// <summary>
        /// 初始化新实例
        /// </summary>
        /// <param name="index">选中索引</param>
        /// <param name="text">选中内容</param>
        public SelectedIndexEventArgs(int index, string text = "")
        {
            // The index is stored without a range check, so values such as -1 pass through
            // unchanged to Index.
            this.index = index;
            // An explicit null is kept as null; only an omitted argument gives "".
            this.text = text;
        }

        /// <summary>
        /// 选中索引
        /// </summary>
        public int Index
        {
            get { return index; }
        }
        private string text;
        /// <summary>
        /// 选中内容
        /// </summary>
        public string Text
        {
            get { return text; }
        }

        internal static void AwakeWrapper()
        {
        }

        internal static bool FlushWrapper()
        {
            return true;
        }

        internal static SelectedIndexEventArgs UpdateWrapper()
        {
            return null;
        }

        internal static void CompareWrapper()
        {
        }

        internal static void PrepareWrapper()
        {
        }
    }
}
