/*
 * Unit tests of the two DataStorage containers with no I/O: CircularBuffer wrap-around, overwrite
 * and read at an offset, and BufferPool per-port routing and buffer reuse. The assembly attribute
 * below turns off parallel runs for every test in the assembly.
 */
using System;
using System.Collections.Generic;
using DataStorage;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class DataStorageTests
    {
        [Fact]
        public void RingWrapsAroundAndDropsTheOldestWhenFull()
        {
            CircularBuffer ring = new CircularBuffer(4);
            Byte[] data = { 1, 2, 3, 4, 5, 6 };
            // The ring of 4 holds 1,2,3; reading 2 moves head to 2 with one byte left, so 4,5,6
            // wrap into indexes 3, 0 and 1.
            ring.append(ref data, 0, 3);
            Byte[] got = null;
            Assert.Equal(2, ring.read(ref got, 0, 2));
            ring.append(ref data, 3, 3);
            Assert.Equal(4, ring.Count);
            Assert.Equal(4, ring.read(ref got));
            Assert.Equal(new Byte[] { 3, 4, 5, 6 }, got);

            // Six bytes go into the empty ring starting at head 2; 5 and 6 overwrite 1 and 2 and
            // push head to 0, leaving 3,4,5,6.
            ring.append(ref data, 0, 6);
            Assert.Equal(4, ring.read(ref got));
            Assert.Equal(new Byte[] { 3, 4, 5, 6 }, got);
            Assert.Equal(0, ring.Count);
        }

        [Fact]
        public void ReadAtOffsetGrowsTheBufferAndStopsAtWhatIsHeld()
        {
            CircularBuffer ring = new CircularBuffer(8);
            Byte[] data = { 7, 8, 9 };
            ring.append(ref data, 0, 3);
            Byte[] got = new Byte[2];
            // A count of 10 is cut to the 3 bytes held, and the 2-byte array grows to offset+3 =
            // 5, keeping its zeros at 0 and 1.
            Assert.Equal(3, ring.read(ref got, 2, 10));
            Assert.Equal(new Byte[] { 0, 0, 7, 8, 9 }, got);
            ring.append(ref data, 0, 3);
            // clear only resets head and count, so the read returns 0 and leaves got unchanged.
            ring.clear();
            Assert.Equal(0, ring.read(ref got));
        }

        [Fact]
        public void PoolRoutesEachPortInOrderAndReusesFreedBuffers()
        {
            BufferPool pool = new BufferPool();
            List<buffer> sent = new List<buffer>();
            foreach (Int32 port in new[] { 5025, 5026, 5025 })
            {
                buffer msg = pool.msg_buffer;
                msg.header.client_num = port;
                // This must precede route_msg: that method indexes the route dictionary directly,
                // and the indexer throws for a port not yet recorded.
                pool.update_msg_routing(ref msg);
                pool.route_msg(ref msg);
                sent.Add(msg);
            }
            // Port 5025 gets its two messages in send order, unaffected by the 5026 message sent
            // between them.
            Assert.Same(sent[0], pool.get_msg(5025));
            Assert.Same(sent[2], pool.get_msg(5025));
            Assert.Null(pool.get_msg(5025));
            buffer other = pool.get_msg(5026);
            Assert.Same(sent[1], other);
            pool.free_msg(ref other);
            // The freed buffer is the next one popped, with its header already cleared by
            // free_msg.
            Assert.Same(other, pool.msg_buffer);
            Assert.Equal(0, other.header.client_num);
        }
    }
}
