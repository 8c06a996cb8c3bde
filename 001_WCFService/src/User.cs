/*
 * Implements the contract by returning the given name after a fixed text prefix.
 */
using System.ServiceModel;


namespace WCFService
{
    /// <summary>
    /// 接口用户API实现类
    /// </summary>
    public class User : IUser
    {

        /// <summary>
        /// 展示姓名
        /// </summary>
        public string ShowName(string name)
        {
            // For example, "Tom" yields the prefix followed by Tom, and a null name leaves just
            // the prefix.
            return string.Format("WCF服务，显示姓名：{0}", name);
        }
    }
}
