using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SocketServer.Tests
{
    public class ServiceTests
    {
        static readonly string ConfigFile = AppDomain.CurrentDomain.BaseDirectory + "\\" + "server.config";

        // As the service host does: OnStart, then OnStop.
        static void Host(Service1 service, string name)
        {
            typeof(Service1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(service, name == "OnStart" ? new object[] { new string[0] } : null);
        }

        static IPAddress ServiceAddress()
        {
            object address = typeof(SocketHandle).GetMethod("GetLocalIP", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(SocketHandle.getInstance(), null);
            return (IPAddress)address ?? IPAddress.Loopback;
        }

        static string Talk(int port, string message)
        {
            using (TcpClient client = new TcpClient())
            {
                client.Connect(ServiceAddress(), port);
                NetworkStream stream = client.GetStream();
                byte[] bytes = Encoding.ASCII.GetBytes(message);
                stream.Write(bytes, 0, bytes.Length);
                return new StreamReader(stream, Encoding.ASCII).ReadToEnd();
            }
        }

        static string TalkWhenUp(int port, string message)
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    return Talk(port, message);
                }
                catch (SocketException)
                {
                    if (i == 100) throw;
                    Thread.Sleep(50);
                }
            }
        }

        [Fact]
        public void StartAnswersEachClientOnPort8888WithoutConfig()
        {
            File.Delete(ConfigFile);
            Service1 service = new Service1();
            Host(service, "OnStart");
            try
            {
                Assert.Equal("Receive Data hello", TalkWhenUp(8888, "hello"));
                // A client that drops its connection: the service host ends on an exception that its threads leave unhandled.
                object unhandled = null;
                UnhandledExceptionEventHandler note = (sender, e) => unhandled = e.ExceptionObject;
                AppDomain.CurrentDomain.UnhandledException += note;
                using (Socket dropped = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    dropped.Connect(ServiceAddress(), 8888);
                    dropped.LingerState = new LingerOption(true, 0);
                }
                Thread.Sleep(200);
                AppDomain.CurrentDomain.UnhandledException -= note;
                Assert.Null(unhandled);
                Assert.Equal("Receive Data again", Talk(8888, "again"));
            }
            finally
            {
                Host(service, "OnStop");
            }
        }

        [Fact]
        public void StopEndsTheListenerAndFreesThePort()
        {
            new XmlHandle().updatePort(AppDomain.CurrentDomain.BaseDirectory, "9998");
            Service1 service = new Service1();
            Host(service, "OnStart");
            Assert.Equal("Receive Data up", TalkWhenUp(9998, "up"));
            Host(service, "OnStop");
            File.Delete(ConfigFile);
            Thread.Sleep(200);
            Assert.Throws<SocketException>(() => Talk(9998, "down"));
        }

        [Fact]
        public void PortComesFromServerConfig()
        {
            new XmlHandle().updatePort(AppDomain.CurrentDomain.BaseDirectory, "9999");
            Assert.Equal("9999", XmlHandle.getPort());
            Service1 service = new Service1();
            Host(service, "OnStart");
            try
            {
                Assert.Equal("Receive Data moved", TalkWhenUp(9999, "moved"));
            }
            finally
            {
                Host(service, "OnStop");
                File.Delete(ConfigFile);
            }
        }
    }
}
