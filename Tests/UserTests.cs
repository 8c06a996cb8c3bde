/*
 * Integration tests that start all three services on ports 9001, 9002 and 9003 and check each
 * greeting over HTTP. xUnit creates a class instance per test, so the field initializer opens
 * fresh hosts every time, and Dispose closes them so the next test can reopen the same ports.
 */
using System;
using System.ServiceModel;
using Xunit;

namespace Tests
{
    public class UserTests : IDisposable
    {
        private const string Greeting = "WCF服务，显示姓名：";

        private readonly ServiceHost[] hosts = Host.Program.Start(9001);

        /// <summary>
        /// part indexes hosts in Start order (0 WCFService, 1 WCFHost_WAS, 2 WCFLibrary), and the
        /// channel uses BasicHttpBinding to match the host endpoint.
        /// </summary>
        private T Client<T>(int part)
        {
            return ChannelFactory<T>.CreateChannel(new BasicHttpBinding(), new EndpointAddress(hosts[part].BaseAddresses[0]));
        }

        [Fact]
        public void WCFServiceShowsName()
        {
            Assert.Equal(Greeting + "张三", Client<WCFService.IUser>(0).ShowName("张三"));
        }

        [Fact]
        public void WCFHostWASShowsName()
        {
            Assert.Equal(Greeting + "张三", Client<WCFHost_WAS.IUser>(1).ShowName("张三"));
        }

        [Fact]
        public void WCFLibraryShowsName()
        {
            Assert.Equal(Greeting + "张三", Client<WCFLibrary.IUser>(2).ShowName("张三"));
        }

        [Fact]
        public void NullNameShowsEmptyName()
        {
            Assert.Equal(Greeting, Client<WCFLibrary.IUser>(2).ShowName(null));
        }

        public void Dispose()
        {
            foreach (var host in hosts)
            {
                host.Close();
            }
        }
    }
}
