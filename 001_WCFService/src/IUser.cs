/*
 * Declares the WCF service contract, whose one remotely callable operation takes a name.
 */
using System.ServiceModel;

namespace WCFService
{
    /// <summary>
    /// 接口用户API接口
    /// </summary>
    [ServiceContract]
    public interface IUser
    {
        /// <summary>
        /// Only members marked OperationContract are exposed to WCF clients.
        /// </summary>
        [OperationContract]
        string ShowName(string name);

    }
    
}
