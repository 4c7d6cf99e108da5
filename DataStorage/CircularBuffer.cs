using System;

namespace DataStorage
{
    /// <summary>
    /// Fixed-size byte ring. It is filled on the serial port's event thread while ReadData drains
    /// it, so every member takes the lock. When it is full the oldest bytes give way.
    /// </summary>
    public class CircularBuffer
    {
        private Byte[] _ring;
        // Index of the oldest byte held.
        private Int32 _head;
        private Int32 _count;
        private readonly object _lock = new object();

        public CircularBuffer(Int32 size)
        {
            _ring = new Byte[size];
        }

        public Int32 Count
        {
            get
            {
                lock (_lock)
                {
                    return _count;
                }
            }
        }

        public void clear()
        {
            lock (_lock)
            {
                _head = 0;
                _count = 0;
            }
        }

        /// <summary>
        /// Adds data[offset .. offset+count).
        /// </summary>
        public void append(ref Byte[] data, Int32 offset, Int32 count)
        {
            lock (_lock)
            {
                for (Int32 i = offset; i < offset + count; i++)
                {
                    _ring[(_head + _count) % _ring.Length] = data[i];
                    if (_count == _ring.Length)
                    {
                        _head = (_head + 1) % _ring.Length;
                    }
                    else
                    {
                        _count++;
                    }
                }
            }
        }

        /// <summary>
        /// Takes every byte held into buffer from index 0.
        /// </summary>
        public UInt16 read(ref Byte[] buffer)
        {
            lock (_lock)
            {
                return read(ref buffer, 0, _count);
            }
        }

        /// <summary>
        /// Takes up to count bytes into buffer from buffer[offset], growing a buffer that is null
        /// or too small; returns how many it took.
        /// </summary>
        public UInt16 read(ref Byte[] buffer, Int32 offset, Int32 count)
        {
            lock (_lock)
            {
                Int32 taken = Math.Min(count, _count);
                if (buffer == null || buffer.Length < offset + taken)
                {
                    Array.Resize(ref buffer, offset + taken);
                }
                for (Int32 i = 0; i < taken; i++)
                {
                    buffer[offset + i] = _ring[_head];
                    _head = (_head + 1) % _ring.Length;
                }
                _count -= taken;
                return (UInt16)taken;
            }
        }
    }
}
