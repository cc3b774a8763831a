/*
 * Performs version negotiation with the portal. It fills a request from AppSetting, the stored
 * NumId, the host name and the best MAC address, sends it over the portal TCP configuration, and
 * returns the result code together with the product model the service sends back. Unlike the other
 * lookups, it does not check DeployMode.
 */
using Cross.Models;
using PortalServer;
using bstcs.Util;
using bstwcf;
using System.ServiceModel;

namespace garbevik
{
    public class VerNegoCCL : XBaseCCL
    {
        /// <summary>
        /// Static entry point; an instance is needed because GetPortalDataConf and SetNetHeaders
        /// are instance members of XBaseCCL.
        /// </summary>
        public static EVerNegoResult VerNegoReq(string strUserName, out ProductModel retProductModel)
        {
            VerNegoCCL cclObj = new VerNegoCCL();
            return cclObj._VerNegoReq(strUserName, out retProductModel);
        }

        /// <summary>
        /// 版本协商
        /// </summary>
        /// <returns></returns>
        private EVerNegoResult _VerNegoReq(string strUserName, out ProductModel retProductModel)
        {
            retProductModel = null;

            AppSetting aSetting = AppSetting.GetRef();
                  
            VerNegoModel joVerNego = new VerNegoModel();
            joVerNego.nSoftId = aSetting.SoftId;
            joVerNego.sClientVer = aSetting.VERSION_STR;
            joVerNego.sServerVer = "";
            joVerNego.sUserName = strUserName;
            // On first use this creates a new NumId and stores it in the registry.
            joVerNego.sNumId = ShieldHelper.CheckNumId();
            
            joVerNego.sComputerName = TerminalScreen.GetHostName();
            joVerNego.sIp = "";
            joVerNego.sPosition = "";
            joVerNego.sMacId = MacHelperEx.GetMac();

            ProductModel tmpProduct = null;
            // If the callback never assigns it, the caller sees e_Sucess with a null product.
            EVerNegoResult eVerNegoResult = EVerNegoResult.e_Sucess; // 默认为不需要更新

            ClientManager.DoSomething<VerNego_IService>(GetPortalDataConf(), (VerNego_IService channel) =>
            {
                this.SetNetHeaders();

                // Results leave the lambda through captured locals, because out parameters cannot
                // be used inside it.
                eVerNegoResult = channel.VerNegoReq(joVerNego, out tmpProduct);

                switch (eVerNegoResult)
                {
                    case EVerNegoResult.e_Sucess:
                        //DEFAULT - 标准成功（相应码0）
                        break;
                    case EVerNegoResult.e_HasNewVersion:
                        // HAS_NEW_VERSION = "HAS_NEW_VERSION"; //应用程序有更新版本（响应码1）
                        DebugInfo.WriteRed("服务器有更新版本...");
                        break;
                    default:
                        break;
                }
            });

            retProductModel = tmpProduct;
            return eVerNegoResult;
        }
    }
}
