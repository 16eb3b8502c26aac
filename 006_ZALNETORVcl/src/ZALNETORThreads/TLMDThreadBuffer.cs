using System;

namespace ZALNETOR.Vcl.ZALNETORThreads
{
	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORThreads")]
	public partial class TLMDThreadBuffer : global::System.IDisposable
	{
		[global::System.ComponentModel.Browsable(false)]
		public int Size
		{
			get { return this.FBufSize; }
			set { this.SetSize(value); }
		}
		
		/// <summary>
		/// Waits on a counting semaphore in 1000 ms slices so a ResetState on another thread can
		/// end the wait. Returns true only when the semaphore was signalled (0) while the buffer is
		/// still initialised. WAIT_ABANDONED (128) ends the wait with false, and so does failing to
		/// take the critical mutex within 1000 ms.
		/// </summary>
		protected internal bool ControlledWait(nint Semaphore)
		{
			bool Result = false;
			int NewEvent;
			do
			{
				NewEvent = (int) global::Borland.Vcl.Windows.Unit.WaitForSingleObject(Semaphore, 1000u);
				if (NewEvent == 0 || NewEvent == 128)
				{
					Result = NewEvent == 0;
					break;
				}
				if (global::Borland.Vcl.Windows.Unit.WaitForSingleObject(this.FCriticalMutex, 1000u) != 0u)
				{
					Result = false;
					break;
				}
				// Keeps looping on timeout only while FBufInit is true, so a reset buffer ends
				// every pending wait with false.
				Result = this.FBufInit;
				global::Borland.Vcl.Windows.Unit.ReleaseMutex(this.FCriticalMutex);
			}
			while (Result);
			return Result;
		}
		
		public void ResetState()
		{
			if (this.FBufInit)
			{
				// The result of the mutex wait is ignored, so teardown goes ahead even if the
				// mutex was not acquired within 1000 ms.
				global::Borland.Vcl.Windows.Unit.WaitForSingleObject(this.FCriticalMutex, 1000u);
				this.FBufInit = false;
				this.FBufSize = 0;
				this.FWritePoint = 0;
				this.FReadPoint = 0;
				this.FBuffer = new object[0];
				// Releases one unit on each semaphore so at most one blocked PutItem and one
				// blocked GetItem wake up, see FBufInit false and return. Other waiters fall back
				// to their 1000 ms poll.
				global::Borland.Vcl.Windows.Unit.ReleaseSemaphore(this.FEntriesUsed, 1, (global::System.IntPtr) 0);
				global::Borland.Vcl.Windows.Unit.ReleaseSemaphore(this.FEntriesFree, 1, (global::System.IntPtr) 0);
				// The semaphore handles are closed while the mutex is still held, and the mutex is
				// closed last, after its own release.
				global::Borland.Vcl.Windows.Unit.CloseHandle(this.FEntriesFree);
				global::Borland.Vcl.Windows.Unit.CloseHandle(this.FEntriesUsed);
				global::Borland.Vcl.Windows.Unit.ReleaseMutex(this.FCriticalMutex);
				global::Borland.Vcl.Windows.Unit.CloseHandle(this.FCriticalMutex);
			}
		}
		
		public virtual void Dispose()
		{
			// Disposed_ keeps the teardown to one run even if Dispose is called repeatedly.
			if (!this.Disposed_)
			{
				this.ResetState();
				this.Disposed_ = true;
			}
		}
		
		public bool PutItem(object AItem)
		{
			bool Result = false;
			if (this.ControlledWait(this.FEntriesFree))
			{
				// FBufInit is checked again under the mutex because a reset may have run after the
				// semaphore was granted. If the wait returns 0 but FBufInit is false, the mutex is
				// not released here.
				if (global::Borland.Vcl.Windows.Unit.WaitForSingleObject(this.FCriticalMutex, 1000u) == 0u && this.FBufInit)
				{
					this.FBuffer[this.FWritePoint] = AItem;
					// Wraps the write index round the ring. With FBufSize 4, index 3 advances to
					// 0.
					this.FWritePoint = (this.FWritePoint + 1) % this.FBufSize;
					// The two counters always change in opposite directions, so used plus free
					// stays equal to FBufSize while the mutex is held.
					this.FEntryCountUsed = this.FEntryCountUsed + 1;
					this.FEntryCountFree = this.FEntryCountFree - 1;
					global::Borland.Vcl.Windows.Unit.ReleaseMutex(this.FCriticalMutex);
					// The mutex is released before signalling FEntriesUsed, so a woken reader can
					// take the mutex at once.
					global::Borland.Vcl.Windows.Unit.ReleaseSemaphore(this.FEntriesUsed, 1, (global::System.IntPtr) 0);
					Result = true;
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Returns null on timeout-free failure (reset, abandoned wait, mutex timeout), so a stored
		/// null item cannot be told apart from a failure.
		/// </summary>
		public object GetItem()
		{
			object Result = null;
			if (this.ControlledWait(this.FEntriesUsed))
			{
				if (global::Borland.Vcl.Windows.Unit.WaitForSingleObject(this.FCriticalMutex, 1000u) == 0u && this.FBufInit)
				{
					Result = this.FBuffer[this.FReadPoint];
					// Advances in the same ring order as PutItem, so items come out in FIFO order.
					this.FReadPoint = (this.FReadPoint + 1) % this.FBufSize;
					this.FEntryCountFree = this.FEntryCountFree + 1;
					this.FEntryCountUsed = this.FEntryCountUsed - 1;
					global::Borland.Vcl.Windows.Unit.ReleaseMutex(this.FCriticalMutex);
					// Signals one free slot only after the slot has been read and the mutex
					// released.
					global::Borland.Vcl.Windows.Unit.ReleaseSemaphore(this.FEntriesFree, 1, (global::System.IntPtr) 0);
				}
			}
			return Result;
		}
		
		/// <summary>
		/// AFree is left unchanged when the result is false (mutex not taken within 1000 ms, or
		/// buffer not initialised).
		/// </summary>
		public bool GetFreeSlots(ref int AFree)
		{
			bool Result = false;
			if (global::Borland.Vcl.Windows.Unit.WaitForSingleObject(this.FCriticalMutex, 1000u) == 0u && this.FBufInit)
			{
				AFree = this.FEntryCountFree;
				Result = true;
				global::Borland.Vcl.Windows.Unit.ReleaseMutex(this.FCriticalMutex);
			}
			return Result;
		}
		
		/// <summary>
		/// AUsed is left unchanged when the result is false. The value is a snapshot and may be
		/// stale once the mutex is released.
		/// </summary>
		public bool GetUsedSlots(ref int AUsed)
		{
			bool Result = false;
			if (global::Borland.Vcl.Windows.Unit.WaitForSingleObject(this.FCriticalMutex, 1000u) == 0u && this.FBufInit)
			{
				AUsed = this.FEntryCountUsed;
				Result = true;
				global::Borland.Vcl.Windows.Unit.ReleaseMutex(this.FCriticalMutex);
			}
			return Result;
		}
		
		public void Free()
		{
			global::Borland.Delphi.System.TObjectHelper.Free(this);
		}
		
		[return: global::Borland.Delphi.System.TAliasTypeAttribute(typeof(global::Borland.Delphi.System.TClass))]
		public global::Borland.Delphi.System.TClass ClassType()
		{
			return global::Borland.Delphi.System.TObjectHelper.ClassType(this);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static string ClassName(dk Self)
		{
			return global::Borland.Delphi.System.TObjectHelper.ClassName((global::Borland.Delphi.System.TClass) Self);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static bool ClassNameIs(dk Self, [global::System.Runtime.InteropServices.In] string Name)
		{
			return global::Borland.Delphi.System.TObjectHelper.ClassNameIs((global::Borland.Delphi.System.TClass) Self, Name);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		[return: global::Borland.Delphi.System.TAliasTypeAttribute(typeof(global::Borland.Delphi.System.TClass))]
		public static global::Borland.Delphi.System.TClass ClassParent(dk Self)
		{
			return global::Borland.Delphi.System.TObjectHelper.ClassParent((global::Borland.Delphi.System.TClass) Self);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static global::System.Type ClassInfo(dk Self)
		{
			return global::Borland.Delphi.System.TObjectHelper.ClassInfo((global::Borland.Delphi.System.TClass) Self);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static bool InheritsFrom(dk Self, global::Borland.Delphi.System.TClass AClass)
		{
			return global::Borland.Delphi.System.TObjectHelper.InheritsFrom((global::Borland.Delphi.System.TClass) Self, AClass);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static global::System.Reflection.MemberInfo MethodAddress(dk Self, [global::System.Runtime.InteropServices.In] string AName)
		{
			return global::Borland.Delphi.System.TObjectHelper.MethodAddress((global::Borland.Delphi.System.TClass) Self, AName);
		}
		
		[global::Borland.Delphi.System.TMethodAttribute((ushort) 4)]
		public static string MethodName(dk Self, global::System.Reflection.MemberInfo ACode)
		{
			return global::Borland.Delphi.System.TObjectHelper.MethodName((global::Borland.Delphi.System.TClass) Self, ACode);
		}
		
		public object FieldAddress([global::System.Runtime.InteropServices.In] string AName)
		{
			return global::Borland.Delphi.System.TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref object Message)
		{
			global::Borland.Delphi.System.TObjectHelper.Dispatch(this, ref Message);
		}
		
		/// <summary>
		/// FBufInit is read and written under FCriticalMutex. Once it is false, every operation
		/// fails instead of touching FBuffer.
		/// </summary>
		internal bool FBufInit;
		
		internal int FBufSize;
		
		internal object[] FBuffer;
		
		internal int FReadPoint;
		
		internal int FWritePoint;
		
		/// <summary>
		/// The count on FEntriesFree tracks FEntryCountFree and the count on FEntriesUsed tracks
		/// FEntryCountUsed, apart from the extra units released during a reset.
		/// </summary>
		internal nint FEntriesFree;
		
		internal nint FEntriesUsed;
		
		internal nint FCriticalMutex;
		
		internal int FEntryCountFree;
		
		internal int FEntryCountUsed;
		
		protected internal bool Disposed_;
		
		static TLMDThreadBuffer()
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORThreads.Unit).TypeHandle);
		}
		
		public TLMDThreadBuffer()
		{
		}
	}
}
