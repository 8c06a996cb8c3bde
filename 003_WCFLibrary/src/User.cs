/*
 * Implements the service contract by returning the given name inside a fixed message prefix.
 */
using System;

namespace WCFLibrary
{
    public class User : IUser
    {
        public string ShowName(string name)
        {
            return String.Format("WCF服务，显示姓名：{0}", name);
        }
    }
}
