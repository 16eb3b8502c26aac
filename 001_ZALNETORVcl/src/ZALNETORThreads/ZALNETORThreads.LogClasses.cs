namespace ZALNETOR.Vcl.ZALNETORThreads
{
    /// <summary>
    /// A critical section: Enter/Leave (GraspIt/ReleaseIt) in pairs; a thread may enter it again while it holds
    /// it.
    /// </summary>
    public partial class TLMDCriticalSection : System.IDisposable
    {
        internal readonly object FLock = new object();
        protected internal bool Disposed_;

        public TLMDCriticalSection()
        {
        }

        public void Enter()
        {
            System.Threading.Monitor.Enter(FLock);
        }

        public void Leave()
        {
            System.Threading.Monitor.Exit(FLock);
        }

        public void GraspIt()
        {
            Enter();
        }

        public void ReleaseIt()
        {
            Leave();
        }

        public virtual void Dispose()
        {
            Disposed_ = true;
        }

        public void Free()
        {
            Borland.Delphi.System.TObjectHelper.Free(this);
        }
    }

    /// <summary>
    /// A ring buffer of Size items shared by threads: PutItem waits for a free slot and GetItem for a used one,
    /// so items come out in the order they went in. Setting Size (re)creates the buffer empty; ResetState drops it
    /// and wakes the waiting threads, whose calls then fail.
    /// </summary>
    public partial class TLMDThreadBuffer : System.IDisposable
    {
        internal object[] FBuffer = new object[0];
        internal int FBufSize;
        internal int FReadPoint;
        internal int FWritePoint;
        internal int FEntryCountUsed;
        internal int FEntryCountFree;
        internal bool FBufInit;
        internal System.Threading.Semaphore FEntriesFree;
        internal System.Threading.Semaphore FEntriesUsed;
        internal readonly object FCriticalMutex = new object();
        protected internal bool Disposed_;

        public TLMDThreadBuffer()
        {
        }

        internal void SetSize(int Value)
        {
            ResetState();
            if (Value > 0)
            {
                lock (FCriticalMutex)
                {
                    FBufSize = Value;
                    FBuffer = new object[Value];
                    FReadPoint = 0;
                    FWritePoint = 0;
                    FEntryCountUsed = 0;
                    FEntryCountFree = Value;
                    FEntriesFree = new System.Threading.Semaphore(Value, Value);
                    FEntriesUsed = new System.Threading.Semaphore(0, Value);
                    FBufInit = true;
                }
            }
        }

        /// <summary>
        /// Waits on a slot semaphore in 1000 ms slices, so a ResetState on another thread ends the wait; true
        /// when the slot was granted while the buffer is still set up.
        /// </summary>
        protected internal bool ControlledWait(System.Threading.Semaphore Semaphore)
        {
            while (true)
            {
                if (Semaphore == null)
                    return false;
                if (Semaphore.WaitOne(1000))
                    return FBufInit;
                if (!FBufInit)
                    return false;
            }
        }

        public void ResetState()
        {
            System.Threading.Semaphore free, used;
            lock (FCriticalMutex)
            {
                if (!FBufInit)
                    return;
                FBufInit = false;
                FBufSize = 0;
                FWritePoint = 0;
                FReadPoint = 0;
                FEntryCountUsed = 0;
                FEntryCountFree = 0;
                FBuffer = new object[0];
                free = FEntriesFree;
                used = FEntriesUsed;
                FEntriesFree = null;
                FEntriesUsed = null;
            }
            // Releasing one unit on each semaphore wakes one blocked PutItem and one blocked GetItem, which see
            // the buffer reset and fail; other waiters notice it at their next 1000 ms slice.
            try { used.Release(); } catch (System.Threading.SemaphoreFullException) { }
            try { free.Release(); } catch (System.Threading.SemaphoreFullException) { }
        }

        public virtual void Dispose()
        {
            if (!Disposed_)
            {
                ResetState();
                Disposed_ = true;
            }
        }

        public bool PutItem(object AItem)
        {
            bool Result = false;
            System.Threading.Semaphore used = null;
            if (ControlledWait(FEntriesFree))
            {
                lock (FCriticalMutex)
                {
                    if (FBufInit)
                    {
                        FBuffer[FWritePoint] = AItem;
                        FWritePoint = (FWritePoint + 1) % FBufSize;
                        FEntryCountUsed = FEntryCountUsed + 1;
                        FEntryCountFree = FEntryCountFree - 1;
                        used = FEntriesUsed;
                        Result = true;
                    }
                }
                if (used != null)
                    used.Release();
            }
            return Result;
        }

        /// <summary>
        /// Returns null when the buffer was reset while waiting, so a stored null item cannot be told apart from
        /// a failure.
        /// </summary>
        public object GetItem()
        {
            object Result = null;
            System.Threading.Semaphore free = null;
            if (ControlledWait(FEntriesUsed))
            {
                lock (FCriticalMutex)
                {
                    if (FBufInit)
                    {
                        Result = FBuffer[FReadPoint];
                        FBuffer[FReadPoint] = null;
                        FReadPoint = (FReadPoint + 1) % FBufSize;
                        FEntryCountFree = FEntryCountFree + 1;
                        FEntryCountUsed = FEntryCountUsed - 1;
                        free = FEntriesFree;
                    }
                }
                if (free != null)
                    free.Release();
            }
            return Result;
        }

        /// <summary>AFree is left unchanged when the buffer is not set up.</summary>
        public bool GetFreeSlots(ref int AFree)
        {
            lock (FCriticalMutex)
            {
                if (!FBufInit)
                    return false;
                AFree = FEntryCountFree;
                return true;
            }
        }

        /// <summary>AUsed is a snapshot; it may be stale once the call returns.</summary>
        public bool GetUsedSlots(ref int AUsed)
        {
            lock (FCriticalMutex)
            {
                if (!FBufInit)
                    return false;
                AUsed = FEntryCountUsed;
                return true;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int Size
        {
            get { return FBufSize; }
            set { SetSize(value); }
        }

        public void Free()
        {
            Borland.Delphi.System.TObjectHelper.Free(this);
        }
    }
}
