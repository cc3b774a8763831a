/*
 * Declares the portal service contract for locating a data server and for reporting, with each
 * operation exposed as a wrapped JSON POST that can fault with ThrowServerFailedObject.
 * OpcodeAskCCL calls AskDataServer, which reports success as a bool and fills the model passed by
 * reference.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using Cross.Models;
using bstwcf;

namespace PortalServer
{
    /// <summary>
    /// Portal标识信息,
    /// </summary>
    [ServiceContract]
    internal interface Ask_IService
    {
        /// <summary>
        /// 请求数据服务器IP地址和端口
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        [WebInvoke(UriTemplate = "/AskDataServer", Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        bool AskDataServer(ref AskModel askModel);
        
        /// <summary>
        /// Takes the model and a second string both by reference, so the service can return values
        /// in each alongside the bool.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        [WebInvoke(UriTemplate = "/AskDataServerOfWx", Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        bool AskDataServerOfWx(ref AskModel askModel, ref string refBuzBaseUrl);

        /// <summary>
        /// 计量数据报表220106，token
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(ThrowServerFailedObject))]
        [WebInvoke(UriTemplate = "/AskReport", Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        void AskReport();        
    }
}
