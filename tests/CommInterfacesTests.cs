/*
 * xUnit tests that drive the UDP and serial links against real loopback sockets and device paths,
 * with BufferPool as the receiving side. WaitForMsg polls because routing happens on the links'
 * receive threads. Two tests reach private fields by reflection: one closes the UDP socket to
 * force a receive failure, and the other fills the serial receive ring directly so ReadData can be
 * checked without hardware. Ports 5025 and 5026 are bound for real, so these tests rely on the
 * assembly-wide DisableTestParallelization setting to run one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Threading;
using CommInterfaces;
using DataStorage;
using Xunit;

namespace Tests
{
    public class CommInterfacesTests
    {
        /// <summary>
        /// Returns the first message for port, or null after 100 empty polls 20 ms apart (about two
        /// seconds); a null then fails the caller's asserts.
        /// </summary>
        static buffer WaitForMsg(BufferPool pool, Int32 port)
        {
            for (Int32 i = 0; i < 100; i++)
            {
                buffer msg = pool.get_msg(port);
                if (msg != null)
                {
                    return msg;
                }
                Thread.Sleep(20);
            }
            return null;
        }

        [Fact]
        public void UdpLoopbackRoundTripRoutesToPort5025()
        {
            BufferPool pool = new BufferPool();
            UdpPort5025 udp = new UdpPort5025();
            udp.ServerMode = UdpServerMode.UDP_SERVER_REMOTE_IP;
            udp.RemoteIpAddress = "127.0.0.1";
            udp.DataPool = pool;
            List<String> changes = new List<String>();
            // Records Connected as it stands when each event is raised; the expected list shows
            // one event on Open and one when the receive failure ends the link.
            udp.PropertyChanged += (s, e) => changes.Add(e.PropertyName + "=" + udp.Connected);

            udp.Open();
            udp.Send(Encoding.ASCII.GetBytes("ping"));
            buffer msg = WaitForMsg(pool, 5025);
            // A socket failure under the receive thread ends the link instead of the process.
            ((UdpClient)typeof(CommEthernetUdp)
                .GetField("_UdpServer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(udp)).Client.Close();
            // Gives the receive thread up to about two seconds to notice the closed socket and
            // drop Connected.
            for (Int32 i = 0; i < 100 && udp.Connected; i++)
            {
                Thread.Sleep(20);
            }
            Assert.False(udp.Connected);
            // Close on a link that has already ended raises no further event, since changes must
            // still hold exactly two entries.
            udp.Close();

            Assert.NotNull(msg);
            Assert.Equal("127.0.0.1", msg.header.client);
            Assert.Equal(5025, msg.header.client_num);
            Assert.Equal("ping", Encoding.ASCII.GetString(msg.data));
            Assert.Equal(new[] { "Connected=True", "Connected=False" }, changes);
        }

        [Fact]
        public void BroadcastModeAcceptsAnyLocalSenderOn5026()
        {
            BufferPool pool = new BufferPool();
            UdpPort5026 udp = new UdpPort5026();
            udp.ServerMode = UdpServerMode.UDP_SERVER_BROADCAST;
            udp.DataPool = pool;
            udp.Open();
            // The sender binds an ephemeral loopback port, so broadcast mode has to accept a
            // sender whose address and port were never configured.
            using (UdpClient sender = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                sender.Send(new Byte[] { 42 }, 1, new IPEndPoint(IPAddress.Loopback, 5026));
                buffer msg = WaitForMsg(pool, 5026);
                udp.Close();
                // Close comes before the asserts, so a failed check still leaves 5026 unbound for
                // the later tests.
                Assert.True(msg != null && msg.data[0] == 42);
                Assert.Equal("127.0.0.1", msg.header.client);
            }
        }

        [Fact]
        public void OpenFailuresLeaveConnectedFalseWithoutThrowing()
        {
            UdpPort5025 bad_address = new UdpPort5025();
            bad_address.ServerMode = UdpServerMode.UDP_SERVER_REMOTE_IP;
            bad_address.RemoteIpAddress = "not-an-address";
            bad_address.DataPool = new BufferPool();
            // An unparsable RemoteIpAddress must not throw from Open; the link just stays
            // disconnected.
            bad_address.Open();
            Assert.False(bad_address.Connected);

            using (Socket holder = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // Mono binds with SO_REUSEADDR, so the port is held by a socket that refuses sharing.
                holder.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                // Holding 5026 exclusively makes the link's own bind fail; leaving the using block
                // frees the port again.
                holder.Bind(new IPEndPoint(IPAddress.Any, 5026));
                UdpPort5026 bound = new UdpPort5026();
                bound.ServerMode = UdpServerMode.UDP_SERVER_BROADCAST;
                bound.DataPool = new BufferPool();
                bound.Open();
                Assert.False(bound.Connected);
            }
        }

        [Fact]
        public void SerialOpenOnAMissingPortThrowsAndStaysDisconnected()
        {
            SerialCommsInterface serial = new SerialCommsInterface();
            serial.PortName = "/dev/no-such-port";
            // Any exception type passes; the test checks only that Open throws and that Connected
            // stays false.
            Assert.ThrowsAny<Exception>(() => serial.Open());
            Assert.False(serial.Connected);
        }

        [Fact]
        public void SerialReadDataTakesReceivedBytesAtTheCallersOffset()
        {
            SerialCommsInterface serial = new SerialCommsInterface();
            // Fills the receive buffer as the port's DataReceived handler does.
            CircularBuffer received = (CircularBuffer)typeof(SerialCommsInterface)
                .GetField("serial_buffer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .GetValue(serial);
            Byte[] data = { 1, 2, 3, 4 };
            received.append(ref data, 0, 4);

            Byte[] got = new Byte[6];
            // Four bytes are held. The first call takes 1 and 2 into got[1] and got[2]; the next
            // call takes the remaining 3 and 4 into got[4] and got[5]; got[0] and got[3] stay
            // zero. Nothing is left, so the last read returns 0.
            Assert.Equal(2, serial.ReadData(ref got, 1, 2));
            Assert.Equal(2, serial.ReadData(ref got, 4));
            Assert.Equal(new Byte[] { 0, 1, 2, 0, 3, 4 }, got);
            Assert.Equal(0, serial.ReadData(ref got));
        }

        [Fact]
        public void ExceptionKeepsUserNameAcrossSerialization()
        {
            // BinaryFormatter rebuilds an Exception through its serialization constructor, so
            // UserName comes back only if the class writes and reads it there, alongside Message.
            CommInterfaceException sent = new CommInterfaceException("failed");
            sent.UserName = "operator";
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, sent);
                stream.Position = 0;
                CommInterfaceException got = (CommInterfaceException)formatter.Deserialize(stream);
                Assert.Equal("operator", got.UserName);
                Assert.Equal("failed", got.Message);
            }
        }
    }
}
