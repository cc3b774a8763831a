/*
 * Asks a domain service for the address of the server to use, over a channel opened on the given
 * configuration. In WCF deploy mode it sends a JSON request built from the model, copies the
 * returned IP and port back into the model, and also returns them as a TCP-bound ServerConf.
 * Otherwise, or when the reply does not parse, the model is left as passed and a default
 * ServerConf is returned.
 */
using System.ServiceModel;
using Newtonsoft.Json.Linq;
using bstcs.Util;
using bstwcf;
using DomainAskServer;

namespace garbevik
{
    public class DomainAskCCL : XBaseCCL
    {
        /// <summary>
        /// 请求IDC域名解析协议
        /// </summary>
        /// <param name="domainServerConf"></param>
        /// <param name="domainAskModel"></param>
        /// <returns></returns>
        public ServerConf DomainAsk(ServerConf domainServerConf, ref Cross.Models.DomainAskModel domainAskModel)
        {
            ServerConf retServerConf = new ServerConf();

            if (AppSetting.GetRef().DeployMode == EDeployMode.eWcfDeployMode)
            {
                // A lambda cannot capture a ref parameter, so the model is copied to a local,
                // updated inside the callback and written back afterwards.
                var tmpDomainAskModel = domainAskModel;
                
                ClientManager.DoSomething<DomainAsk_IService>(domainServerConf, (DomainAsk_IService channel) =>
                {
                    this.SetNetHeaders();

                    JObject inputJsn = new JObject();
                    inputJsn["sNetVersion"] = "20220908";
                    inputJsn["sRemark"] = tmpDomainAskModel.sRemark;
                    inputJsn["nSoftId"] = tmpDomainAskModel.nSoftId;

                    JObject retJsn = JsonHelper.StrToJObject( channel.DomainAskSimple(JsonHelper.FormatJson(inputJsn)) );

                    if (retJsn != null)
                    {
                        // Missing keys fall back to an empty IP and port 0.
                        tmpDomainAskModel.sServerIp = retJsn.GetStringValue("sServerIp", "");
                        tmpDomainAskModel.nServerPort = retJsn.GetInt16Value("nServerPort", 0);
                         
                        retServerConf.ServerIp = tmpDomainAskModel.sServerIp;
                        retServerConf.ServerPort = tmpDomainAskModel.nServerPort;
                        retServerConf.BindingType = EBindingTypeEx.eNetTcpBinding;         
                    }
                });

                domainAskModel = tmpDomainAskModel;
            }

            return retServerConf;
        }
    }
}
