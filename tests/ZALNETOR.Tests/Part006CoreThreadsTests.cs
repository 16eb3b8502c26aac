using System.Threading;
using Xunit;
using ZALNETOR.Vcl.ZALNETORThreads;

namespace ZALNETOR.Tests
{
    /// <summary>ZALNETORThreads: the ring buffer part 001's log hands messages through, and the locks.</summary>
    public class Part006CoreThreadsTests
    {
        [Fact]
        public void ThreadBufferIsFirstInFirstOut()
        {
            var buffer = new TLMDThreadBuffer();
            // A capacity of three slots.
            buffer.Size = 3;
            int free = 0, used = 0;
            Assert.True(buffer.GetFreeSlots(ref free));
            Assert.Equal(3, free);
            Assert.True(buffer.PutItem("a"));
            Assert.True(buffer.PutItem("b"));
            Assert.True(buffer.GetUsedSlots(ref used));
            Assert.Equal(2, used);
            Assert.Equal("a", buffer.GetItem());
            // After one GetItem, "c" and "d" fill the buffer to three by wrapping round the end of
            // the ring; order must still hold.
            Assert.True(buffer.PutItem("c"));
            Assert.True(buffer.PutItem("d"));
            Assert.Equal("b", buffer.GetItem());
            Assert.Equal("c", buffer.GetItem());
            Assert.Equal("d", buffer.GetItem());
            buffer.Free();
        }

        [Fact]
        public void ThreadBufferHandsItemsToAnotherThread()
        {
            var buffer = new TLMDThreadBuffer();
            // Only two slots for twenty items, so the writer must wait for the reader; every
            // PutItem still returns true.
            buffer.Size = 2;
            var received = new System.Collections.Generic.List<object>();
            // Only the reader thread adds to the list, and the main thread reads it only after
            // Join.
            var reader = new Thread(() => { for (int i = 0; i < 20; i++) received.Add(buffer.GetItem()); });
            reader.Start();
            for (int i = 0; i < 20; i++) Assert.True(buffer.PutItem(i));
            // The timeout turns a hang into a failure instead of stalling the run.
            Assert.True(reader.Join(10000));
            Assert.Equal(20, received.Count);
            for (int i = 0; i < 20; i++) Assert.Equal(i, received[i]);
            buffer.Free();
        }

        [Fact]
        public void ResetBufferRefusesItems()
        {
            var buffer = new TLMDThreadBuffer();
            buffer.Size = 1;
            // After ResetState, PutItem refuses and GetItem returns null at once instead of
            // waiting.
            buffer.ResetState();
            Assert.False(buffer.PutItem("x"));
            Assert.Null(buffer.GetItem());
        }

        [Fact]
        public void CriticalSectionKeepsCountsWhole()
        {
            var section = new TLMDCriticalSection();
            int count = 0;
            // count++ is not atomic; without Enter and Leave, the two threads could lose
            // increments and miss 20000.
            ThreadStart work = () => { for (int i = 0; i < 10000; i++) { section.Enter(); count++; section.Leave(); } };
            var t1 = new Thread(work); var t2 = new Thread(work);
            t1.Start(); t2.Start(); t1.Join(); t2.Join();
            Assert.Equal(20000, count);
            section.Free();
        }

        [Fact]
        public void SemaphoreAndMutexAreGraspedAndReleased()
        {
            var semaphore = new TLMDSemaphore(1, 1);
            // One slot: the first zero-timeout wait takes it, and the second fails at once until
            // ReleaseIt.
            Assert.True(semaphore.WaitFor(0));
            Assert.False(semaphore.WaitFor(0));
            semaphore.ReleaseIt();
            Assert.True(semaphore.WaitFor(0));
            semaphore.Free();

            var mutex = new TLMDMutex();
            ILMDSyncroObject sync = mutex;
            sync.GraspIt();
            sync.ReleaseIt();
            mutex.Free();
        }
    }
}
