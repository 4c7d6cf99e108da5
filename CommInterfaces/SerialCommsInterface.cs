/*
 * Wraps a SerialPort so that incoming bytes are gathered into a 512-byte circular buffer. Callers
 * can then read them on demand through ReadData. Port settings are kept in fields and applied to
 * the SerialPort only inside Open, so changing PortName, BaudRate, Parity, StopBits or DataBits
 * has no effect until the next Open. The port's receive event appends the bytes to the buffer and
 * then raises this class's DataReceived, so subscribers can call ReadData from that handler.
 */
using System;
using System.Linq;
using System.IO.Ports;
using DataStorage;

namespace CommInterfaces
{
    public class SerialCommsInterface : ICommInterface
    {

        /// <summary>
        /// Each member's value is the literal bit rate, so Open can cast it straight to int for
        /// SerialPort.BaudRate.
        /// </summary>
        public enum BaudRates
        {
            BAUD_2400 = 2400,
            BAUD_4800 = 4800,
            BAUD_9600 = 9600,
            BAUD_19200 = 19200,
            BAUD_38400 = 38400,
            BAUD_57600 = 57600,
            BAUD_115200 = 115200,
        };

        private SerialPort comPort = new SerialPort();
        /// <summary>
        /// Shared between the SerialPort receive callback, which appends, and the ReadData callers,
        /// which read; it is cleared on each Open.
        /// </summary>
        CircularBuffer serial_buffer = new CircularBuffer(512);

        private bool _Connected;

        private UInt32 _bytes_available;
        private String _portName;
        private BaudRates _baudRate;
        private Parity _parity;
        private StopBits _stopBits;
        private int _dataBits;

        public bool IsOpen
        {
            get { return comPort.IsOpen; }
        }
        public bool Connected
        {
            get
            {
                return _Connected;
            }
            private set
            {
                _Connected = value;
            }

        }

        public String PortName
        {
            get
            {
                return _portName;
            }
            set
            {
                _portName = value;
            }

        }

        public BaudRates BaudRate
        {
            get
            {
                return _baudRate;
            }
            set
            {
                _baudRate = value;
            }

        }
        public Parity Parity
        {
            get
            {
                return _parity;
            }
            set
            {
                _parity = value;
            }

        }
        public StopBits StopBits
        {
            get
            {
                return _stopBits;
            }
            set
            {
                _stopBits = value;
            }

        }
        public int DataBits
        {
            get
            {
                return _dataBits;
            }
            set
            {
                _dataBits = value;
            }

        }


        /// <summary>
        /// Only stores the settings and hooks the receive event; the port is not touched until
        /// Open.
        /// </summary>
        public SerialCommsInterface(String name, BaudRates baud, Parity parity, StopBits stop_bits, int data_bits)
        {
            _portName = name;
            _baudRate = baud;
            _parity = parity;
            _stopBits = stop_bits;
            _dataBits = data_bits;
            comPort.DataReceived += comPort_DataReceived;
        }

        /// <summary>
        /// Defaults are COM1, 9600 baud, odd parity, one stop bit and 8 data bits.
        /// </summary>
        public SerialCommsInterface()
        {
            _portName = "COM1";
            _baudRate = BaudRates.BAUD_9600;
            _parity = Parity.Odd;
            _stopBits = StopBits.One;
            _dataBits = 8;
            comPort.DataReceived += comPort_DataReceived;
        }


        public void Open()
        {

            // Reopening an already open port first closes it so the new settings can be applied.
            if (comPort.IsOpen)
            {
                comPort.Close();
                Connected = false;
            }

            comPort.PortName = PortName;
            comPort.BaudRate = (int)BaudRate;
            comPort.Parity = Parity;
            comPort.DataBits = DataBits;
            comPort.StopBits = StopBits;
            // Clears bytes left over from an earlier session before new data can arrive.
            serial_buffer.clear();
            comPort.Open();
            _bytes_available = 0;
            // Reached only if comPort.Open succeeds; if it throws, Connected is false.
            Connected = true;
        }

        public UInt16 ReadData(ref Byte[] buffer)
        {
            return this.serial_buffer.read(ref buffer);
        }
        public UInt16 ReadData(ref Byte[] buffer, UInt16 offset)
        {
            // Passes the circular buffer's current Count as the number of bytes, so the read asks
            // for everything buffered at this moment.
            return this.serial_buffer.read(ref buffer, offset, this.serial_buffer.Count);
        }
        public UInt16 ReadData(ref Byte[] buffer, UInt16 offset, UInt16 num_bytes)
        {
            return this.serial_buffer.read(ref buffer, offset, num_bytes);
        }

        public void Send(Byte[] buffer)
        {
            // SerialPort.Write throws InvalidOperationException when the port is not open; nothing
            // here catches it.
            comPort.Write(buffer, 0, buffer.Length);
        }

        public void Close()
        {
            if (comPort.IsOpen)
            {
                try
                {
                    // Any exception from closing the port is swallowed, so Connected is always
                    // cleared afterwards.
                    comPort.Close();
                }
                catch
                {

                }
            }


            Connected = false;
        }

        public event EventHandler DataReceived;

        /// <summary>
        /// SerialPort raises this on a secondary thread. It reads exactly the bytes reported as
        /// waiting, appends only the count actually read, and then notifies subscribers.
        /// </summary>
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int numBytesToRead = comPort.BytesToRead;
            byte[] rxBuffer = new byte[numBytesToRead];
            int numBytesRead = comPort.Read(rxBuffer, 0, numBytesToRead);
            this.serial_buffer.append(ref rxBuffer, 0, numBytesRead);
            // The delegate is copied to a local first so that a subscriber removed on another
            // thread between the null check and the call cannot cause a null invocation.
            EventHandler handler = DataReceived;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

    } // end of Class
}
