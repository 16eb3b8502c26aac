using System.Threading;
using Xunit;
using ZALNETOR.Vcl.ZALNETORThreads;

namespace ZALNETOR.Tests
{
    /// <summary>Part 001: the ring buffer the log transports' send threads drain.</summary>
    public class Part001ThreadBufferTests
    {
        [Fact]
        public void ItemsComeOutInOrderAndAFullBufferWaitsForAFreeSlot()
        {
            var buffer = new TLMDThreadBuffer();
            buffer.Size = 2;
            Assert.True(buffer.PutItem("a"));
            Assert.True(buffer.PutItem("b"));
            int free = -1;
            Assert.True(buffer.GetFreeSlots(ref free));
            Assert.Equal(0, free);

            // A third put on the full two-slot buffer blocks until a slot frees, and the sleep
            // lets it reach that wait before IsAlive is checked.
            var third = new Thread(() => buffer.PutItem("c"));
            third.Start();
            Thread.Sleep(100);
            Assert.True(third.IsAlive);
            Assert.Equal("a", buffer.GetItem());
            // Taking "a" frees a slot, so the blocked put of "c" finishes and the order stays a,
            // b, c.
            Assert.True(third.Join(5000));
            Assert.Equal("b", buffer.GetItem());
            Assert.Equal("c", buffer.GetItem());
            int used = -1;
            Assert.True(buffer.GetUsedSlots(ref used));
            Assert.Equal(0, used);
        }

        [Fact]
        public void ResetEndsAWaitingGetWithNothing()
        {
            var buffer = new TLMDThreadBuffer();
            buffer.Size = 1;
            object got = "unset";
            var reader = new Thread(() => got = buffer.GetItem());
            reader.Start();
            Thread.Sleep(100);
            // ResetState wakes the waiting reader with null, and after it the buffer refuses puts.
            buffer.ResetState();
            Assert.True(reader.Join(5000));
            Assert.Null(got);
            Assert.False(buffer.PutItem("x"));
        }
    }
}
