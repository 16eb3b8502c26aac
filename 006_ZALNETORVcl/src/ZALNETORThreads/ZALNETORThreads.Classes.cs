using System;
using Borland.Delphi.System;
using Win = Borland.Vcl.Windows.Unit;

namespace ZALNETOR.Vcl.ZALNETORThreads
{
    // No copy has the bodies of these classes (only their class references, in
    // ZALNETOR.Vcl.ZALNETORThreads.ClassRefs.cs); they are written from the class references' constructors and
    // from the callers (part 001's log collector: Create, Enter, Leave, Free).

    /// <summary>A kernel object held by its handle; the handle is closed when the object is freed.</summary>
    public partial class TLMDHandledObject : IDisposable
    {
        public partial class df { public static df kj; }

        protected internal IntPtr FHandle;
        protected internal bool Disposed_;

        public TLMDHandledObject() { }

        public IntPtr Handle { get { return FHandle; } }

        /// <summary>Waits for the object; true when it was signalled within ATimeout milliseconds.</summary>
        public bool WaitFor(uint ATimeout = Win.INFINITE)
        {
            return FHandle != IntPtr.Zero && Win.WaitForSingleObject(FHandle, ATimeout) == Win.WAIT_OBJECT_0;
        }

        public virtual void Dispose()
        {
            if (Disposed_) return;
            Disposed_ = true;
            if (FHandle != IntPtr.Zero) Win.CloseHandle(FHandle);
            FHandle = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }

        public void Free() { TObjectHelper.Free(this); }
    }

    /// <summary>A critical section within the process; it may be entered again by the thread that holds it.</summary>
    public partial class TLMDCriticalSection
    {
        private readonly object FLock = new object();
        protected internal bool Disposed_;

        public TLMDCriticalSection() { }

        public void Enter() { System.Threading.Monitor.Enter(FLock); }
        public void Leave() { System.Threading.Monitor.Exit(FLock); }
        public bool TryEnter() { return System.Threading.Monitor.TryEnter(FLock); }
        public void GraspIt() { Enter(); }
        public void ReleaseIt() { Leave(); }

        public virtual void Dispose() { Disposed_ = true; }
        public void Free() { TObjectHelper.Free(this); }
    }

    /// <summary>A mutex, named (shared between processes) or not.</summary>
    public partial class TLMDMutex
    {
        public TLMDMutex() : this(IntPtr.Zero, false, null) { }
        public TLMDMutex(LongBool AInitialOwner) : this(IntPtr.Zero, AInitialOwner, null) { }
        public TLMDMutex(LongBool AInitialOwner, string AName) : this(IntPtr.Zero, AInitialOwner, AName) { }
        public TLMDMutex(Borland.Vcl.Windows._SECURITY_ATTRIBUTES ASecAttr, bool AInitialOwner, string AName) : this(IntPtr.Zero, AInitialOwner, AName) { }
        public TLMDMutex(IntPtr ASecAttr, bool AInitialOwner, string AName)
        {
            FHandle = Win.CreateMutex(ASecAttr, AInitialOwner, AName);
        }

        public void GraspIt() { WaitFor(); }
        public void ReleaseIt() { Win.ReleaseMutex(FHandle); }
    }

    /// <summary>A counting semaphore: GraspIt takes a unit, ReleaseIt gives one back.</summary>
    public partial class TLMDSemaphore
    {
        public TLMDSemaphore() : this(1, 1) { }
        public TLMDSemaphore(int AInitCount, int AMaxCount)
        {
            FHandle = Win.CreateSemaphore(IntPtr.Zero, AInitCount, AMaxCount, null);
        }

        public void GraspIt() { WaitFor(); }
        public void ReleaseIt() { Win.ReleaseSemaphore(FHandle, 1, IntPtr.Zero); }
    }

    /// <summary>An event that stays set until reset (manual reset).</summary>
    public partial class TLMDEvent : IDisposable
    {
        private IntPtr FHandle;

        public TLMDEvent()
        {
            FHandle = Win.CreateEvent(IntPtr.Zero, true, false, null);
        }

        public IntPtr Handle { get { return FHandle; } }
        public void SetEvent() { Win.SetEvent(FHandle); }
        public void ResetEvent() { Win.ResetEvent(FHandle); }
        public bool WaitFor(uint ATimeout = Win.INFINITE) { return Win.WaitForSingleObject(FHandle, ATimeout) == Win.WAIT_OBJECT_0; }

        public virtual void Dispose()
        {
            if (FHandle != IntPtr.Zero) Win.CloseHandle(FHandle);
            FHandle = IntPtr.Zero;
        }
        public void Free() { TObjectHelper.Free(this); }
    }

    public partial class TLMDThreadBuffer
    {
        public partial class dk { }

        /// <summary>
        /// Sets up a ring of ASize slots: all free, none used, a semaphore for each count and the
        /// mutex that guards the indexes. A previous ring is reset first (its waiters get false);
        /// 0 or less leaves the buffer reset.
        /// </summary>
        protected internal void SetSize(int ASize)
        {
            this.ResetState();
            if (ASize <= 0) return;
            this.FBufSize = ASize;
            this.FBuffer = new object[ASize];
            this.FReadPoint = 0;
            this.FWritePoint = 0;
            this.FEntryCountFree = ASize;
            this.FEntryCountUsed = 0;
            this.FEntriesFree = Win.CreateSemaphore(IntPtr.Zero, ASize, ASize, null);
            this.FEntriesUsed = Win.CreateSemaphore(IntPtr.Zero, 0, ASize, null);
            this.FCriticalMutex = Win.CreateMutex(IntPtr.Zero, false, null);
            this.FBufInit = true;
        }
    }
}
