/*
 * Declares the service contract for the domain lookup, with both operations exposed as wrapped
 * JSON POSTs that can fault with ThrowServerFailedObject. The older operation exchanges a typed
 * model by reference and is marked obsolete. DomainAskCCL uses the string-based operation.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using Cross.Models;
using bstwcf;

namespace DomainAskServer
{
    /// <summary>
    /// 域名询问
    /// </summary>
    [ServiceContract()]
    internal interface DomainAsk_IService
    {
        /// <summary>
        /// 域名请求
        /// </summary>
        /// <param name="domainAskModel"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(ThrowServerFailedObject))]
        [WebInvoke(UriTemplate = "/DomainAsk", Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        [Obsolete("2022年9月8日起，新版软件将不再使用此接口，因为可扩展性差。")]
        bool DomainAsk(ref DomainAskModel domainAskModel);


        /// <summary>
        /// Request and reply are JSON text, so their fields can change without changing this
        /// signature.
        /// </summary>
        [OperationContract()]
        [FaultContract(typeof(ThrowServerFailedObject))]
        [WebInvoke(UriTemplate = "/DomainAskSimple", Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped, ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        string DomainAskSimple(string strInputJson);
    }
}
