// 宿主替身：代替IIS、WAS和WCF服务宿主，为三个部分各开一个ServiceHost。
using System;
using System.ServiceModel;

namespace Host
{
    public static class Program
    {
        /// <summary>
        /// 在port、port+1、port+2上开启001、002、003的服务
        /// </summary>
        public static ServiceHost[] Start(int port)
        {
            // The array order sets each port offset, so Start(8001) gives hosts on 8001, 8002 and
            // 8003, and callers pick a host by this index.
            return new[]
            {
                Open(typeof(WCFService.User), typeof(WCFService.IUser), port),
                Open(typeof(WCFHost_WAS.User), typeof(WCFHost_WAS.IUser), port + 1),
                Open(typeof(WCFLibrary.User), typeof(WCFLibrary.IUser), port + 2)
            };
        }

        private static ServiceHost Open(Type service, Type contract, int port)
        {
            var host = new ServiceHost(service, new Uri(String.Format("http://localhost:{0}/User", port)));
            host.AddServiceEndpoint(contract, new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public static void Main()
        {
            foreach (var host in Start(8001))
            {
                Console.WriteLine(host.BaseAddresses[0]);
            }
            // Blocks until a line is entered, which keeps the hosts open while it waits.
            Console.ReadLine();
        }
    }
}
