/*
 * Base class for the service callers. It gives them the two endpoint configurations held by the
 * WCFClientSetting singleton, an empty SetNetHeaders hook they call inside each channel callback,
 * and AddHeaderEx, which passes custom headers to MessageHeaderHelper.
 */
using bstcs.Util;
using bstwcf;

namespace garbevik
{
    public class XBaseCCL
    {
        public ServerConf GetPortalDataConf()
        {
            return WCFClientSetting.GetRef().PortalDataConf;
        }

        public ServerConf GetDataNodeConf()
        {
            return WCFClientSetting.GetRef().BuzNodeConf;
        }

        public void SetNetHeaders()
        {
        }


        /// <summary>
        /// 添加自定义头部信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public bool AddHeaderEx(string name, object val)
        {
            return MessageHeaderHelper.AddHeaderEx(name, val);
        }
    }
}
