using System.ServiceModel;
using System.ServiceModel.Web;
using bstwcf;

namespace PortalServer
{
    /// <summary>
    /// Portal标识信息
    /// </summary>
    [ServiceContract()]
    internal interface PortalInfo_IService
    {
        /// <summary>
        /// 获得Portal服务器IP
        /// </summary>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(ThrowServerFailedObject))]
        string GetPortalIp();
    }
}
