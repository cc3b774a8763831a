using System.ServiceModel;
using System.ServiceModel.Web;
using Cross.Models;
using garbevik;
using bstwcf;

namespace PortalServer
{
    /// <summary>
    /// 主程序和PortalSvrProcess服务器进程握手
    /// </summary>
    [ServiceContract()]
    internal interface VerNego_IService
    {
        /// <summary>
        /// 版本协商
        /// </summary>
        /// <param name="verNego"></param>
        /// <returns></returns>
        [OperationContract()]
        [FaultContract(typeof(ThrowServerFailedObject))]
        EVerNegoResult VerNegoReq(VerNegoModel verNego, out ProductModel retProductModel);
    }
}
