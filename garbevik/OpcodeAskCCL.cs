/*
 * Asks the portal for this client's data server, over a channel opened on the portal TCP
 * configuration from WCFClientSetting. The returned IP and port are copied into a TCP-bound
 * ServerConf only in WCF deploy mode and only when the service returns true.
 */
using Cross.Models;
using PortalServer;
using bstcs.Util;
using bstwcf;

namespace garbevik
{
    public class OpcodeAskCCL : XBaseCCL
    {
        /// <summary>
        /// 请求数据中心服务器，获得自己的服务结点地址信息
        /// </summary>
        public ServerConf AskDataServer(ref AskModel askModel)
        {
            ServerConf serverConf = new ServerConf();

            // Local copy because the lambda cannot capture a ref parameter; it is written back at
            // the end even when no call was made.
            AskModel tmpAskModel = askModel;
            if (AppSetting.GetRef().DeployMode == EDeployMode.eWcfDeployMode)
            {
                ClientManager.DoSomething<Ask_IService>(GetPortalDataConf(), (Ask_IService channel) =>
                {
                    this.SetNetHeaders();

                    if (channel.AskDataServer(ref tmpAskModel))
                    {
                        serverConf.ServerIp = tmpAskModel.sServerIp;
                        serverConf.ServerPort = tmpAskModel.nServerPort;
                        serverConf.BindingType = EBindingTypeEx.eNetTcpBinding;
                    }
                });
            }

            askModel = tmpAskModel;
            return serverConf;
        }

        /// <summary>
        /// 上报业务计量
        /// </summary>
        public void AskReport()
        {
        }
    }
}
