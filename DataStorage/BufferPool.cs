using System;
using System.Collections.Generic;

namespace DataStorage
{
    public class msg_header
    {
        // The sender's address.
        public String client;
        // The local port the message arrived on, e.g. 5025 or 5026.
        public Int32 client_num;
    }

    /// <summary>
    /// One message of a BufferPool.
    /// </summary>
    public class buffer
    {
        public Byte[] data;
        public msg_header header = new msg_header();
    }

    /// <summary>
    /// Pool of buffers shared by the 5025 and 5026 receive threads and the caller, so every member
    /// takes the lock. Each local port (client_num) has a route: a queue of its messages, oldest
    /// first.
    /// </summary>
    public class BufferPool
    {
        private Stack<buffer> _free = new Stack<buffer>();
        private Dictionary<Int32, Queue<buffer>> _routes = new Dictionary<Int32, Queue<buffer>>();
        private readonly object _lock = new object();

        /// <summary>
        /// A free buffer, or a new one when none is free.
        /// </summary>
        public buffer msg_buffer
        {
            get
            {
                lock (_lock)
                {
                    return _free.Count > 0 ? _free.Pop() : new buffer();
                }
            }
        }

        /// <summary>
        /// Clears msg and puts it back for reuse.
        /// </summary>
        public void free_msg(ref buffer msg)
        {
            msg.data = null;
            msg.header.client = null;
            msg.header.client_num = 0;
            lock (_lock)
            {
                _free.Push(msg);
            }
        }

        /// <summary>
        /// Records the route for the message's local port.
        /// </summary>
        public void update_msg_routing(ref buffer msg)
        {
            lock (_lock)
            {
                if (!_routes.ContainsKey(msg.header.client_num))
                {
                    _routes[msg.header.client_num] = new Queue<buffer>();
                }
            }
        }

        /// <summary>
        /// Delivers msg to its port's route.
        /// </summary>
        public void route_msg(ref buffer msg)
        {
            lock (_lock)
            {
                _routes[msg.header.client_num].Enqueue(msg);
            }
        }

        /// <summary>
        /// The oldest message routed for client_num, or null when there is none. Hand it back with
        /// free_msg when done.
        /// </summary>
        public buffer get_msg(Int32 client_num)
        {
            lock (_lock)
            {
                Queue<buffer> route;
                if (_routes.TryGetValue(client_num, out route) && route.Count > 0)
                {
                    return route.Dequeue();
                }
                return null;
            }
        }
    }
}
