using System;
using System.Threading;
using System.ServiceProcess;

namespace SocketServer
{
    public partial class Service1 : ServiceBase
    {
        private Thread thread;

        public Service1()
        {
            InitializeComponent();
        }

        private void RequestHandle()
        {
            try
            {
                SocketHandle socketHandle = SocketHandle.getInstance();
                socketHandle.InitSocketServer();
            }
            catch (Exception ex)
            {

            }
        }

        protected override void OnStart(string[] args)
        {
            thread = new Thread(new ThreadStart(RequestHandle));
            thread.Start();

        }

        protected override void OnStop()
        {
            thread.Abort();
            SocketHandle.getInstance().StopSocketServer();
        }
    }
}
