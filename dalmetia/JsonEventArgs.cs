/*
 * Event payload that carries a Newtonsoft JObject message body, exposed read-only through
 * JsonData. The static constructor runs ComputeWrapper and then StartWrapper once, before the type
 * is first used.
 */
namespace dalmetia
{
    /// <summary>
    /// Json类型随附的事件信息
    /// </summary>
    public class JsonEventArgs
    {
        internal static JsonEventArgs PostWrapper;

        private Newtonsoft.Json.Linq.JObject jsonData;

        static JsonEventArgs()
        {
            ComputeWrapper();
            StartWrapper();
        }

        /// <summary>
        /// 初始化新实例
        /// </summary>
        /// <param name="jsonData">Json类型消息体</param>
        public JsonEventArgs(Newtonsoft.Json.Linq.JObject jsonData)
        {
            // Stores the reference as given, so the caller and every reader of JsonData share the
            // same JObject; a null is accepted and then returned as null.
            this.jsonData = jsonData;
        }

        /// <summary>
        /// Json内容
        /// </summary>
        public Newtonsoft.Json.Linq.JObject JsonData
        {
            get { return jsonData; }
        }

        internal static void StartWrapper()
        {
        }

        internal static void ConnectWrapper()
        {
        }

        internal static bool CheckWrapper()
        {
            return true;
        }

        internal static JsonEventArgs StopWrapper()
        {
            return null;
        }

        internal static void ComputeWrapper()
        {
        }
    } 
}
