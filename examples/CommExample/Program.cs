/*
 * Command-line demo of the two links: Main picks a mode from args and returns 0 on success, 1 when
 * the link can't be used and 2 on bad arguments. The UDP mode opens a UdpPort5025 in remote-IP
 * mode that delivers received datagrams into a BufferPool, sends each text argument, then polls
 * the pool until it has been quiet for a second. The serial mode sends one text and prints
 * whatever DataReceived yields during the next two seconds.
 */
using System;
using System.Text;
using System.Threading;
using CommInterfaces;
using DataStorage;

namespace CommExample
{
    /// <summary>
    /// The caller's part: "udp remote-ip text..." or "serial port text".
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            // Texts are optional here: "udp ip" alone sends nothing and just listens for one quiet
            // second.
            if (args.Length >= 2 && args[0] == "udp")
            {
                return Udp(args);
            }
            if (args.Length == 3 && args[0] == "serial")
            {
                return Serial(args[1], args[2]);
            }
            Console.WriteLine("usage: CommExample udp <remote-ip> <text>... | serial <port> <text>");
            return 2;
        }

        static int Udp(String[] args)
        {
            BufferPool pool = new BufferPool();
            UdpPort5025 udp = new UdpPort5025();
            udp.ServerMode = UdpServerMode.UDP_SERVER_REMOTE_IP;
            udp.RemoteIpAddress = args[1];
            udp.DataPool = pool;
            udp.Open();
            // Open doesn't throw on a bad address or a busy port; failure shows only as Connected
            // staying false.
            if (!udp.Connected)
            {
                Console.WriteLine("not connected");
                return 1;
            }
            for (Int32 i = 2; i < args.Length; i++)
            {
                udp.Send(Encoding.ASCII.GetBytes(args[i]));
            }
            // Prints what is routed to port 5025 until a second passes with nothing new.
            DateTime quiet_until = DateTime.Now.AddSeconds(1);
            while (DateTime.Now < quiet_until)
            {
                buffer msg = pool.get_msg(udp.Port);
                if (msg == null)
                {
                    // An empty poll doesn't push the deadline back, so the loop ends one second
                    // after the last message, or after the sends if nothing came back.
                    Thread.Sleep(20);
                    continue;
                }
                Console.WriteLine("{0}:{1} {2}", msg.header.client, msg.header.client_num, Encoding.ASCII.GetString(msg.data));
                // free_msg clears data and header for reuse, so msg must not be read after this
                // line.
                pool.free_msg(ref msg);
                quiet_until = DateTime.Now.AddSeconds(1);
            }
            udp.Close();
            return 0;
        }

        static int Serial(String port, String text)
        {
            SerialCommsInterface serial = new SerialCommsInterface();
            serial.PortName = port;
            serial.BaudRate = SerialCommsInterface.BaudRates.BAUD_9600;
            // Runs on the port's event thread. data starts null, so ReadData has to supply the
            // array, and only the count bytes it reports are decoded.
            serial.DataReceived += delegate
            {
                Byte[] data = null;
                UInt16 count = serial.ReadData(ref data);
                Console.Write(Encoding.ASCII.GetString(data, 0, count));
            };
            try
            {
                // Serial Open reports failure by throwing, unlike the UDP Open above.
                serial.Open();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }
            serial.Send(Encoding.ASCII.GetBytes(text));
            Thread.Sleep(2000);
            serial.Close();
            return 0;
        }
    }
}
