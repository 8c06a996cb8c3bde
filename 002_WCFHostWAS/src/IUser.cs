/*
 * WCF contract exposing one operation that turns a name into a reply string.
 */
using System.ServiceModel;

namespace WCFHost_WAS
{
    [ServiceContract]
    public interface IUser
    {
        [OperationContract]
        string ShowName(string name);
    }
}
