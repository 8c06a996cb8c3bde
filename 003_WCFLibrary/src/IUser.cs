/*
 * Declares a WCF service contract with one operation that takes a name and returns a string.
 */
using System.ServiceModel;

namespace WCFLibrary
{
    [ServiceContract]
    public interface IUser
    {
        [OperationContract]
        string ShowName(string name);
    }
}
