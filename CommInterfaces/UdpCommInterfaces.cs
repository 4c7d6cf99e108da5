/*
 * Implements the comm contract over UDP. Open binds a UdpClient to the configured port and starts
 * a background thread that blocks on Receive. The thread takes each datagram, places it in a
 * message taken from the shared BufferPool, stamps it with the sender's address and the port, and
 * hands it to the pool's routing. Received data therefore reaches consumers through DataPool, not
 * through ReadData. Close sets a closing flag, then stops the thread and socket, so that the
 * receive failure caused by shutdown is not reported as a lost connection. Two subclasses fix the
 * port at 5025 or 5026.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.ComponentModel;
using DataStorage;


namespace CommInterfaces
{
    /// <summary>
    /// Adds the UDP settings that must be assigned before Open: the remote address (used only in
    /// remote-IP mode), the port, the message pool and the send mode.
    /// </summary>
    public interface ICommEthernetUdp : ICommInterface
    {
        String RemoteIpAddress { get; set; }
        Int32 Port { get; set; }
        BufferPool DataPool { get; set; }
        UdpServerMode ServerMode { get; set; }

    }


    public class CommEthernetUdp : ICommEthernetUdp, INotifyPropertyChanged
    {

        private bool _Connected;

        private String _RemoteIpAddress;
        private Int32 _Port;

        private BufferPool _data_pool;

        private UdpServerMode _server_mode;

        UdpClient _UdpServer;
        IPEndPoint _remoteEndPoint;
        IPEndPoint _sendEndPoint;
        /// <summary>
        /// Set by Close before the socket is torn down; the receive loop reads it to tell a
        /// shutdown from a real failure.
        /// </summary>
        bool _closing;

        Thread _ThreadReceive;

        public bool IsOpen
        {
            get { return _Connected; }
        }

        /// <summary>
        /// The setter raises PropertyChanged only when the value actually changes, so repeated
        /// Close calls notify once.
        /// </summary>
        public bool Connected
        {
            get
            {
                return _Connected;
            }
            private set
            {
                if (_Connected == value) return;
                _Connected = value;
                OnPropertyChanged("Connected");
            }

        }

        public String RemoteIpAddress
        {
            get
            {
                return _RemoteIpAddress;
            }
            set
            {
                _RemoteIpAddress = value;
            }

        }

        public Int32 Port
        {
            get
            {
                return _Port;
            }
            set
            {
                _Port = value;
            }

        }

        public BufferPool DataPool
        {
            get
            {
                return _data_pool;
            }
            set
            {
                _data_pool = value;
            }
        }

         public UdpServerMode ServerMode
        {
            get
            {
                return _server_mode;
            }
            set
            {
                _server_mode = value;
            }
        }

        private void InitializeUdpServer()
        {
            // ServerMode defaults to UDP_SERVER_BROADCAST, the enum's first member, when it has
            // not been set.
            if (ServerMode == UdpServerMode.UDP_SERVER_BROADCAST)
            {
                _sendEndPoint = new IPEndPoint(IPAddress.Broadcast, Port);
                _remoteEndPoint = new IPEndPoint(IPAddress.Any, Port);
                _UdpServer = new UdpClient(Port);
                _UdpServer.EnableBroadcast = true;
            }
            else
            {
                // IPAddress.Parse throws on a null or malformed RemoteIpAddress; Open catches that
                // and leaves Connected false.
                _sendEndPoint = new IPEndPoint(IPAddress.Parse(RemoteIpAddress), Port);
                _remoteEndPoint = new IPEndPoint(IPAddress.Parse(RemoteIpAddress), Port);
                // Both modes bind the same local Port used for sending, so the peer must send to
                // that port too.
                _UdpServer = new UdpClient(Port);
            }

        }

        private void InitializeReceiveThread()
        {
            _ThreadReceive = new Thread(new ThreadStart(Receive));
            _ThreadReceive.Start();
        }

        private void ReceiveMultiThread()
        {

            buffer msg = _data_pool.msg_buffer;
            try
            {
                msg.data = _UdpServer.Receive(ref _remoteEndPoint);

            }
            catch (Exception ee)
            {
                if (!_closing)
                {
                    throw new CommInterfaceException("PluginCommEthernetUdp:Receive", ee);
                }
                return;
            }
            finally
            {
                if (!_closing)
                {
                    InitializeReceiveThread();
                    msg.header.client = _remoteEndPoint.Address.ToString();
                    _data_pool.update_msg_routing(ref msg);
                    _data_pool.route_msg(ref msg);

                }

            }


        }


        /// <summary>
        /// Loops until Receive fails; the message is then freed and the thread ends. A failure while
        /// _closing is not set also sets Connected to false.
        /// </summary>
        private void Receive()
        {
            while (true)
            {
                buffer msg = _data_pool.msg_buffer;
                try
                {
                    // Blocks until a datagram arrives and overwrites _remoteEndPoint with the
                    // sender, which is why the sender's address is read from it just below.
                    msg.data = _UdpServer.Receive(ref _remoteEndPoint);


                }
                catch (Exception)
                {
                    if (!_closing)
                    {
                        Connected = false;
                    }
                    // The message taken from the pool is returned before the thread exits, so a
                    // failed receive does not hold a pool slot.
                    _data_pool.free_msg(ref msg);
                    break;
                }
                msg.header.client = _remoteEndPoint.Address.ToString();
                // Records which local port the message came in on, so routing can tell the 5025
                // and 5026 instances apart.
                msg.header.client_num = Port;

                _data_pool.update_msg_routing(ref msg);
                _data_pool.route_msg(ref msg);


            }
        }


        public CommEthernetUdp()
        {
        }
        /// <summary>
        /// Any failure while binding or starting the thread is swallowed and shows up only as
        /// Connected being false.
        /// </summary>
        public void Open()
        {
            try
            {
                _closing = false;
                InitializeUdpServer();
                InitializeReceiveThread();
                Connected = true;
            }
            catch (Exception)
            {
                Connected = false;
            }

        }

        public void Close()
        {
            try
            {
                // Must come before the socket is closed: closing it makes the blocked Receive
                // throw, and the flag keeps that exception from being reported as a lost
                // connection.
                _closing = true;

                Connected = false;
                if (_ThreadReceive != null)
                {
                    _ThreadReceive.Abort();
                }

                if (_UdpServer != null)
                {
                    _UdpServer.Close();
                }
                if (_ThreadReceive != null)
                {
                    // Waits for the receive thread to finish, so no message is routed after Close
                    // returns.
                    _ThreadReceive.Join();
                }

                
            }
            catch (Exception e)
            {
                // Any failure during shutdown is wrapped with a fixed message; the original
                // exception is kept as the inner exception.
                throw new CommInterfaceException("PluginCommEthernetUdp:TerminateReceiveThread", e);
            }

        }

        public void Send(byte[] data)
        {
            if (_UdpServer != null)
            {
                try
                {

                    // Sends to the broadcast or remote endpoint chosen in InitializeUdpServer.
                    // Send failures are swallowed, and before Open the call does nothing at all.
                    _UdpServer.Send(data, data.Length, _sendEndPoint);
                }
                catch (SocketException)
                {

                }
                catch (Exception)
                {
                }

            }
        }

        public event EventHandler DataReceived;

        /// <summary>
        /// Returns 0 because UDP data is delivered through DataPool routing instead of a local
        /// buffer.
        /// </summary>
        public ushort ReadData(ref byte[] buffer)
        {
            return 0;
        }

        public ushort ReadData(ref byte[] buffer, ushort offset)
        {
            return 0;
        }

        public ushort ReadData(ref byte[] buffer, ushort offset, ushort num_bytes)
        {
            return 0;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


    }

    public class UdpPort5026 : CommEthernetUdp
    {
        /// <summary>
        /// Holds the most recently constructed instance; Instance returns null until one has been
        /// created.
        /// </summary>
        static UdpPort5026 _instance;

        public UdpPort5026()
        {
            _instance = this;
            Port = 5026;

        }


        internal static UdpPort5026 Instance
        {
            get
            {
                return _instance;
            }
        }

    }

    public class UdpPort5025 : CommEthernetUdp
    {
        public UdpPort5025()
        {
            Port = 5025;
        }
    }

}
