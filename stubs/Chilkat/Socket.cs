// Stand-in for Chilkat's Socket class (Chilkat .NET library), which no package registry serves.
// Only the members that FipsSender-II calls, doing real TCP work on System.Net.Sockets.
// UnlockComponent is a licence call: this stand-in accepts no code and always answers false.
// Strings go out one byte a character, so the signs' codes (0xFE, 0xFD, ...) stay single bytes.
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Chilkat
{
    public class Socket
    {
        private static int lastObjectId = 0;

        private TcpClient client;
        private NetworkStream stream;
        private Task connectTask;
        private Stopwatch connectTime;
        private int connectMaxWaitMs;
        private Task<byte[]> receiveTask;

        public Socket()
        {
            ObjectId = Interlocked.Increment(ref lastObjectId);
        }

        // Consecutive for sockets made one after another.
        public int ObjectId { get; private set; }

        public int MaxReadIdleMs { get; set; }

        public int MaxSendIdleMs { get; set; }

        public bool UnlockComponent(string unlockCode)
        {
            return false;
        }

        public bool AsyncConnectStart(string hostname, int port, bool ssl, int maxWaitMs)
        {
            Close(0);
            client = new TcpClient();
            connectMaxWaitMs = maxWaitMs;
            connectTime = Stopwatch.StartNew();
            try
            {
                TcpClient connecting = client;
                connectTask = Task.Run(() => connecting.Connect(hostname, port));
            }
            catch (Exception)
            {
                connectTask = null;
                return false;
            }
            return true;
        }

        public bool AsyncConnectFinished
        {
            get
            {
                if (connectTask == null || connectTask.IsCompleted)
                {
                    return true;
                }
                if (connectMaxWaitMs > 0 && connectTime.ElapsedMilliseconds > connectMaxWaitMs)
                {
                    Close(0);
                    return true;
                }
                return false;
            }
        }

        public bool AsyncConnectSuccess
        {
            get { return AsyncConnectFinished && IsConnected; }
        }

        public bool IsConnected
        {
            get { return client != null && connectTask != null && connectTask.Status == TaskStatus.RanToCompletion && client.Connected; }
        }

        public bool AsyncSendBytes(byte[] data)
        {
            if (!IsConnected)
            {
                return false;
            }
            try
            {
                Stream().WriteTimeout = MaxSendIdleMs > 0 ? MaxSendIdleMs : Timeout.Infinite;
                Stream().Write(data, 0, data.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool AsyncSendString(string text)
        {
            byte[] data = new byte[text.Length];
            for (int i = 0; i < text.Length; i++)
            {
                data[i] = (byte)text[i];
            }
            return AsyncSendBytes(data);
        }

        // Starts reading exactly numBytes; bytes already waiting are taken at once.
        public bool AsyncReceiveBytesN(int numBytes)
        {
            if (receiveTask != null && !receiveTask.IsCompleted)
            {
                return false;
            }
            receiveTask = null;
            if (!IsConnected)
            {
                return false;
            }
            if (client.Available >= numBytes)
            {
                receiveTask = Task.FromResult(ReadBytes(numBytes));
            }
            else
            {
                receiveTask = Task.Run(() => ReadBytes(numBytes));
            }
            return true;
        }

        public bool AsyncReceiveFinished
        {
            get { return receiveTask != null && receiveTask.IsCompleted; }
        }

        // The bytes of the last finished receive; empty while it runs.
        public byte[] AsyncReceivedBytes
        {
            get { return AsyncReceiveFinished ? receiveTask.Result : new byte[0]; }
        }

        // Waits for data (at most MaxReadIdleMs when set); null when none comes or the socket is closed.
        public string ReceiveString()
        {
            if (!IsConnected)
            {
                return null;
            }
            try
            {
                byte[] buffer = new byte[4096];
                Stream().ReadTimeout = MaxReadIdleMs > 0 ? MaxReadIdleMs : Timeout.Infinite;
                int count = Stream().Read(buffer, 0, buffer.Length);
                if (count <= 0)
                {
                    return null;
                }
                char[] text = new char[count];
                for (int i = 0; i < count; i++)
                {
                    text[i] = (char)buffer[i];
                }
                return new string(text);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool Close(int maxWaitMs)
        {
            if (client != null)
            {
                client.Close();
            }
            client = null;
            stream = null;
            return true;
        }

        private NetworkStream Stream()
        {
            if (stream == null)
            {
                stream = client.GetStream();
            }
            return stream;
        }

        private byte[] ReadBytes(int numBytes)
        {
            byte[] buffer = new byte[numBytes];
            int count = 0;
            try
            {
                while (count < numBytes)
                {
                    int read = Stream().Read(buffer, count, numBytes - count);
                    if (read <= 0)
                    {
                        client.Close();
                        break;
                    }
                    count += read;
                }
            }
            catch (Exception)
            {
            }
            Array.Resize(ref buffer, count);
            return buffer;
        }
    }
}
