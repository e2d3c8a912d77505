using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SocketServer
{
    class SocketHandle
    {
        private int port = 8888;

        private static Socket serverSocket;
        private static SocketHandle socketHandle;

        public SocketHandle()
        {

        }

        public static SocketHandle getInstance()
        {
            if (socketHandle == null)
            {
                socketHandle = new SocketHandle();
            }
            return socketHandle;
        }

        public void InitSocketServer()
        {
            port = Convert.ToInt32(XmlHandle.getPort());
            IPAddress localIP = GetLocalIP();
            if (localIP == null)
            {
                localIP = IPAddress.Parse("127.0.0.1");
            }

            try
            {
                if (serverSocket == null)
                {
                    serverSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    serverSocket.Bind(new IPEndPoint(localIP, port));
                    serverSocket.Listen(10);

                    //创建线程监听客户端连接请求
                    Thread thread = new Thread(new ThreadStart(ListenClientConnect));
                    thread.Start();
                }

            }
            catch (Exception ex)
            {
            }
        }

        public void StopSocketServer()
        {
            Socket listenSocket = serverSocket;
            serverSocket = null;
            if (listenSocket != null)
            {
                listenSocket.Close();
            }
        }

        private static void ListenClientConnect()
        {

            while (serverSocket != null)
            {
                try
                {
                    Socket clientSocket = serverSocket.Accept();
                    Thread thread = new Thread(new ParameterizedThreadStart(ReceiveMessage));
                    thread.Start(clientSocket);
                }
                catch (Exception ex)
                {
                }
            }
        }

        private static void ReceiveMessage(object clientSocket)
        {
            Socket socket = (Socket)clientSocket;
            byte[] bytes = new byte[1024];
            byte[] result = new byte[1024];
            while (true)
            {
                try
                {
                    int length = socket.Receive(result);
                    String message = Encoding.ASCII.GetString(result, 0, length);
                    bytes = Encoding.ASCII.GetBytes("Receive Data " + message);

                }
                catch (Exception ex)
                {
                    try
                    {
                        socket.Shutdown(SocketShutdown.Both);
                        socket.Send(bytes, bytes.Length, SocketFlags.None);
                    }
                    catch (Exception)
                    {
                    }
                    socket.Close();
                    break;
                }
                try
                {
                    socket.Send(bytes, bytes.Length, SocketFlags.None);
                }
                catch (Exception)
                {
                }
                socket.Close();
                break;
            }
        }

        private IPAddress GetLocalIP()
        {
            IPAddress localIp = null;
            try
            {
                IPAddress[] addressList = Dns.GetHostAddresses(Dns.GetHostName());
                localIp = addressList.First(ip => ip.AddressFamily == AddressFamily.InterNetwork);
                return localIp;
            }
            catch (Exception ex)
            {
            }

            return localIp;
        }
    }
}
