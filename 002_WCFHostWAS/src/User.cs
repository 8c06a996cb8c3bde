/*
 * Implements the contract by placing the given name after a fixed Chinese label.
 */
using System;
using System.ServiceModel;

namespace WCFHost_WAS
{
    public class User : IUser
    {
        public string ShowName(string name)
        {
            return String.Format("WCF服务，显示姓名：{0}", name);
        }
    }
}
