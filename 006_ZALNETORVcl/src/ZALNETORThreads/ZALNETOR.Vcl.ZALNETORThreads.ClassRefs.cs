/*
 * Each synchronization class gets a nested descriptor that holds a shared instance and its type
 * handle, and whose factory methods forward to the class's constructors. The mutex and semaphore
 * descriptors derive from df and set FClassParent to kj, the TLMDHandledObject descriptor, so
 * creating either of them first initializes df. The mutex descriptor carries five factory
 * overloads, one for each constructor shape it forwards to. It also overrides the parameterless
 * factory it inherits from df.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.Classes;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORThreads
{
	public partial class TLMDHandledObject
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class df : __na21253d601aa31a4612b438b
		{
			public df() => FInstanceTypeHandle = typeof(TLMDHandledObject).TypeHandle;
			/// <summary>
			/// Fills kj before TLMDHandledObject's static initializer runs; di and dj read kj in
			/// their constructors.
			/// </summary>
			static df()
			{
				kj = new df();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDHandledObject).TypeHandle);
			}
			public virtual object __n44d8890f883820620ec58307() => new TLMDHandledObject();
		}
	}


	public partial class TLMDCriticalSection : ILMDSyncroObject, System.IDisposable
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public partial class dg : __na21253d601aa31a4612b438b
		{
			/// <summary>
			/// Shared critical-section descriptor; it sets no FClassParent, unlike the df-derived
			/// descriptors.
			/// </summary>
			public static dg kk;
			public dg() => FInstanceTypeHandle = typeof(TLMDCriticalSection).TypeHandle;
			static dg()
			{
				kk = new dg();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCriticalSection).TypeHandle);
			}
			public virtual object __n44d8890f883820620ec58307() => new TLMDCriticalSection();
		}
	}


	public partial class TLMDEvent
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public partial class dh : __na21253d601aa31a4612b438b
		{
			public static dh kl;
			public dh() => FInstanceTypeHandle = typeof(TLMDEvent).TypeHandle;
			static dh()
			{
				kl = new dh();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDEvent).TypeHandle);
			}
			public virtual object __n44d8890f883820620ec58307() => new TLMDEvent();
		}
	}


	public partial class TLMDMutex : TLMDHandledObject, ILMDSyncroObject
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public partial class di : TLMDHandledObject.df
		{
			public static di km;
			public di()
			{
				FInstanceTypeHandle = typeof(TLMDMutex).TypeHandle;
				// Reading kj runs df's static constructor if needed, so the parent descriptor
				// exists before the link is stored.
				FClassParent = TLMDHandledObject.df.kj;
			}

			static di()
			{
				km = new di();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDMutex).TypeHandle);
			}

			/// <summary>
			/// The overloads differ in how security and ownership arrive: as a _SECURITY_ATTRIBUTES
			/// value, as a raw IntPtr, or omitted, with ownership given as bool or LongBool.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(Borland.Vcl.Windows._SECURITY_ATTRIBUTES ASecAttr, bool AInitialOwner, string AName) => new TLMDMutex(ASecAttr, AInitialOwner, AName);

			public virtual object __n44d8890f883820620ec58307(System.IntPtr ASecAttr, bool AInitialOwner, string AName) => new TLMDMutex(ASecAttr, AInitialOwner, AName);

			public virtual object __n44d8890f883820620ec58307(Borland.Delphi.System.LongBool AInitialOwner, string AName) => new TLMDMutex(AInitialOwner, AName);

			public virtual object __n44d8890f883820620ec58307(Borland.Delphi.System.LongBool AInitialOwner) => new TLMDMutex(AInitialOwner);
			/// <summary>
			/// Overriding df's parameterless factory means a call through a df reference holding km
			/// yields a TLMDMutex rather than a TLMDHandledObject.
			/// </summary>
			public override object __n44d8890f883820620ec58307() => new TLMDMutex();
		}
	}


	public partial class TLMDSemaphore : TLMDHandledObject, System.IDisposable
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class dj : TLMDHandledObject.df
		{
			public static dj kn;
			public dj()
			{
				FInstanceTypeHandle = typeof(TLMDSemaphore).TypeHandle;
				FClassParent = TLMDHandledObject.df.kj;
			}

			static dj()
			{
				kn = new dj();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDSemaphore).TypeHandle);
			}

			/// <summary>
			/// Initial and maximum counts go to the constructor unchanged; no range check is made
			/// here.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(int AInitCount, int AMaxCount) => new TLMDSemaphore(AInitCount, AMaxCount);
		}
	}


	public partial class TLMDThreadBuffer : System.IDisposable
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class dk : __na21253d601aa31a4612b438b
		{
			public static dk ko;
			public dk() => FInstanceTypeHandle = typeof(TLMDThreadBuffer).TypeHandle;
			static dk()
			{
				ko = new dk();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDThreadBuffer).TypeHandle);
			}
			/// <summary>
			/// Returns a new buffer on every call.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307() => new TLMDThreadBuffer();
		}
	}
}
