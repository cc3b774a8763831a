/*
 * Read-only event payload that carries a single message string, set once by the constructor and
 * exposed as Message. On first use of the type, the static constructor calls DestroyWrapper,
 * RateWrapper and FillWrapper in that order.
 */
namespace dalmetia {
	/// <summary>
	/// 文本改变随附的事件信息
	/// </summary>
	public class TextChangedEventArgs
	{
        internal static TextChangedEventArgs EnableWrapper;
        private string message;

        static TextChangedEventArgs()
        {
            DestroyWrapper();
            RateWrapper();
            FillWrapper();
        }

		///<summary>
        ///初始化新实例
        /// </summary>
        ///<param name="message">提示内容</param>
        public TextChangedEventArgs(string message)
		{
            // The string is kept as given, including null.
            this.message = message;
		}

		/// <summary>
        /// 提示内容
        /// </summary>
        public string Message
	    {
            get { return message;}
	    }

        internal static void ConcatWrapper()
        {
        }

        internal static bool PrintWrapper()
        {
            return true;
        }

        internal static TextChangedEventArgs ManageWrapper()
        {
            return null;
        }

        internal static void DestroyWrapper()
        {
        }

        internal static void RateWrapper()
        {
        }

        internal static void FillWrapper()
        {
        }
	} 
}
