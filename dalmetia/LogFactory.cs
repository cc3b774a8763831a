/*
 * Static logging hooks for data-load stages; each takes no arguments and returns nothing.
 */
using Newtonsoft.Json;

namespace dalmetia
{
    /// <summary>
    /// 日志工厂
    /// </summary>
    public class LogFactory
    {
        public static void AddLog数据加载完成()
        {
        }

        public static void AddLog数据请求中2()
        {
        }
    }
}
