using System.Net.Sockets;

namespace Hugin.Common
{
    /// <summary>
    /// TCP link to the fiscal printer at ip:port. Open leaves IsOpen false when the device does
    /// not answer; ToObject gives the connected socket that the printer object talks through.
    /// </summary>
    public class TCPConnection : IConnection
    {
        private readonly string ip;
        private readonly int port;
        private Socket socket;

        public TCPConnection(string ip, int port)
        {
            this.ip = ip;
            this.port = port;
        }

        public int FPUTimeout { get; set; } = 10000;
        public int BufferSize { get; set; } = 4096;

        public bool IsOpen
        {
            get { return socket != null && socket.Connected; }
        }

        public void Open()
        {
            Close();
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp)
            {
                ReceiveTimeout = FPUTimeout,
                SendTimeout = FPUTimeout,
                ReceiveBufferSize = BufferSize
            };
            try
            {
                socket.Connect(ip, port);
            }
            catch (SocketException)
            {
                Close();
            }
        }

        public void Close()
        {
            if (socket == null) return;
            socket.Close();
            socket = null;
        }

        public object ToObject()
        {
            return socket;
        }
    }
}
