/*
 * Defines the shared contract for serial and UDP transports: open and close, send bytes, read
 * buffered bytes and get notified when data arrives.
 */
using System;

namespace CommInterfaces
{
    public interface ICommInterface
    {
        bool IsOpen { get; }
        bool Connected { get; }
        void Open();
        void Close();
        void Send(byte[] data);
        UInt16 ReadData(ref Byte[] buffer);
        UInt16 ReadData(ref Byte[] buffer, UInt16 offset);
        UInt16 ReadData(ref Byte[] buffer, UInt16 offset, UInt16 num_bytes);
        event EventHandler DataReceived;

    }

    /// <summary>
    /// Picks where a UDP interface sends: the broadcast address, or a single parsed remote address.
    /// </summary>
    public enum UdpServerMode
    {
        UDP_SERVER_BROADCAST,
        UDP_SERVER_REMOTE_IP
    }

}  // end of CommInterfaces
