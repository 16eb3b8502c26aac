/*
 * Provides the building blocks for logging: numbered log levels, an abstract message transport and
 * an exception type for logging errors. TLMDLogLevel pairs an unsigned value with a name, and
 * every comparison uses the value alone. A transport stays inactive until Active is set. While it
 * is active, SendMsg creates the send thread on first use and queues messages into a bounded
 * TLMDThreadBuffer, waiting whenever the buffer is full. Dispose queues a null item, waits for the
 * send thread to end, frees the thread and then frees the buffer, so the thread has stopped before
 * its buffer goes away.
 */
namespace ZALNETOR.Vcl.ZALNETORLogMessage
{

	using Borland.Delphi.System;
	using Borland.Vcl.SysUtils;

	// Log Level Type
	public partial class TLMDLogLevel
	{
		/// <summary>
		/// This is the ordering key for all comparisons; because it is unsigned, no level sorts
		/// below 0.
		/// </summary>
		internal System.UInt32 FValue;
		internal System.String FName;
		
		public TLMDLogLevel(System.UInt32 ALevelValue, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString]System.String ALevelName)
			: base()
		{
			FValue = ALevelValue;
			FName = ALevelName;
		}
		
		public System.Boolean IsAllow(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogLevel ALevel)
		{
			System.Boolean Result = false;
			// A null level is never allowed; otherwise this level passes when its value is at most
			// ALevel's, so a level of 2 gives true against ALevel 3 and false against ALevel 1.
			if (ALevel != null && this.Value <= ALevel.Value) {
				Result = true;
			}
			return Result;
		}
		
		public System.Boolean IsEqual(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogLevel ALevel)
		{
			System.Boolean Result = false;
			// Unlike IsAllow, this comparison and the next two read ALevel.Value without a null
			// check, so a null argument raises NullReferenceException. Names are ignored, so two
			// levels with equal values but different names count as equal.
			if (this.Value == ALevel.Value) {
				Result = true;
			}
			return Result;
		}

		public System.Boolean IsGreaterThan(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogLevel ALevel)
		{
			System.Boolean Result = false;
			if (this.Value > ALevel.Value) {
				Result = true;
			}
			return Result;
		}
		
		public System.Boolean IsLessThan(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogLevel Alevel)
		{
			System.Boolean Result = false;
			if (this.Value < Alevel.Value) {
				Result = true;
			}
			return Result;
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public System.UInt32 Value
		{
            
			get
			{
				return this.FValue;
			}
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public System.String Name
		{
            
			[return: ZALNETOR.Vcl.ZALNETORTypes.TLMDString]
			get
			{
				return this.FName;
			}
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public Borland.Delphi.System.TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		public static System.String ClassName(TLMDLogLevel.MetaClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		public static System.Boolean ClassNameIs(TLMDLogLevel.MetaClass Self, [System.Runtime.InteropServices.In]System.String Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public static Borland.Delphi.System.TClass ClassParent(TLMDLogLevel.MetaClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		public static System.Type ClassInfo(TLMDLogLevel.MetaClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		public static System.Boolean InheritsFrom(TLMDLogLevel.MetaClass Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		public static System.Reflection.MemberInfo MethodAddress(TLMDLogLevel.MetaClass Self, [System.Runtime.InteropServices.In]System.String AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		public static System.String MethodName(TLMDLogLevel.MetaClass Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		
		public System.Object FieldAddress([System.Runtime.InteropServices.In]System.String AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref System.Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		
		static TLMDLogLevel()
		{
//Forward class constructor call for class Unit
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLogMessage.Unit).TypeHandle);
			}
		}
	}
	
	/// <summary>
	/// Alias type that maps, through GetOriginalType, to the metaclass of TLMDLogCustomSession.
	/// </summary>
	public class TLMDLogSessionClass : Borland.Delphi.System.TAliasTypeBase
	{
		
		public TLMDLogSessionClass()
		{
		}
		
		public System.Type GetOriginalType()
		{
			return typeof(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomSession.MetaClass);
		}
	}
	
	public abstract partial class TLMDLogCustomTransport : ZALNETOR.Vcl.ZALNETORLogMessage.ILMDLogTransport, System.IDisposable
	{
		/// <summary>
		/// Gates SendMsg: while this is false, messages are not queued and SendMsg returns false.
		/// </summary>
		protected internal System.Boolean FActive;
		/// <summary>
		/// Bounded queue between SendMsg and the send thread; its size comes from
		/// GetMessagesBufferSize in the constructor.
		/// </summary>
		protected internal ZALNETOR.Vcl.ZALNETORThreads.TLMDThreadBuffer FBuffer;
		/// <summary>
		/// Stays null until the first SendMsg while active; it is created by the subclass's
		/// CreateSendThread and ended in Dispose.
		/// </summary>
		protected internal Borland.Vcl.Classes.TThread FSendThread;
		protected internal System.Boolean Disposed_;
		
		/// <summary>
		/// Called from SendMsg the first time an active transport sends a message.
		/// </summary>
		protected internal abstract Borland.Vcl.Classes.TThread CreateSendThread();
		
		protected internal abstract System.String GetParameters();
		
		protected internal abstract void SetParameters([System.Runtime.InteropServices.In]System.String Value);
		
		/// <summary>
		/// The base version only stores the flag; both Active and the interface route here, so an
		/// override sees every change.
		/// </summary>
		protected internal virtual void SetActive([System.Runtime.InteropServices.In]System.Boolean AValue)
		{
			FActive = AValue;
		}
		
		/// <summary>
		/// The interface members forward to the virtual methods, so overrides also apply when the
		/// transport is used through ILMDLogTransport.
		/// </summary>
		void ZALNETOR.Vcl.ZALNETORLogMessage.ILMDLogTransport.SetActive(System.Boolean AValue)
		{
			SetActive(AValue);
		}
		
		protected internal virtual System.Boolean GetActive()
		{
			System.Boolean Result = FActive;
			return Result;
		}
		
		System.Boolean ZALNETOR.Vcl.ZALNETORLogMessage.ILMDLogTransport.GetActive()
		{
			System.Boolean Result = this.GetActive();
			return Result;
		}
		
		/// <summary>
		/// Declared with new, so it hides object.GetType only where the static type is this class;
		/// through an object or other base reference, the runtime type is returned instead. Here it
		/// casts this instance's metaclass to TLMDLogCustomTransport.MetaClass and returns its
		/// GetName result.
		/// </summary>
		protected internal new System.String GetType()
		{
			System.String Result = (Borland.Delphi.System.Unit.__nef0726f7190bd53527b35cfc(this) as ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogCustomTransport.MetaClass).GetName();
			return Result;
		}
		
		System.String ZALNETOR.Vcl.ZALNETORLogMessage.ILMDLogTransport.GetType()
		{
			System.String Result = this.GetType();
			return Result;
		}
		
		protected internal virtual System.Int32 GetMessagesBufferSize()
		{
			// Default buffer capacity of 200 messages; it is read once, from the constructor.
			System.Int32 Result = 200;
			return Result;
		}
		
		public TLMDLogCustomTransport()
			: base()
		{
			FActive = false;
			FBuffer = new ZALNETOR.Vcl.ZALNETORThreads.TLMDThreadBuffer();
			// The base constructor calls the virtual size method, so an override runs before the
			// derived constructor's body and cannot rely on fields that body sets.
			FBuffer.Size = this.GetMessagesBufferSize();
		}
		
		public virtual void Dispose()
		{
			if (!this.Disposed_) {
				if (FSendThread != null) {
					// The null item is queued ahead of WaitFor, which blocks until the send thread
					// has ended; the buffer is freed only after that.
					FBuffer.PutItem(null);
					FSendThread.WaitFor();
                    // FreeAndNil takes a ref object, so the thread goes through a local, and the
                    // cast back leaves FSendThread null.
                    System.Object sendThread = FSendThread;
					Borland.Vcl.SysUtils.Unit.FreeAndNil(ref sendThread);
					FSendThread = sendThread as Borland.Vcl.Classes.TThread;
				}
				// The buffer is freed even when no send thread was ever created.
				FBuffer.Free();
				this.Disposed_ = true;
			}
		}
		
		public virtual System.Boolean SendMsg(ZALNETOR.Vcl.ZALNETORLogMessage.TLMDLogMessage AMessage)
		{
			System.Boolean Result = false;
			System.Int32 SlotsFree = ((System.Int32)(0));
			// An inactive transport returns false without creating a thread or touching the
			// buffer.
			if (this.FActive) {
				if (this.FSendThread == null) {
					// The thread is created here, on first send, so a transport that never sends
					// never starts one.
					this.FSendThread = this.CreateSendThread();
				}
				this.FBuffer.GetFreeSlots(ref SlotsFree);
				// When slots are free, the message is queued at once and Result is whatever
				// PutItem reports.
				if (SlotsFree > 0) {
					Result = this.FBuffer.PutItem(AMessage);
				}
				// When the buffer is full, the caller stays in this loop and re-reads the free
				// count until the send thread frees a slot, so a full buffer holds up the sender
				// rather than losing the message.
				if (SlotsFree == 0) do {
						this.FBuffer.GetFreeSlots(ref SlotsFree);
						if (SlotsFree > 0) {
							Result = this.FBuffer.PutItem(AMessage);
						}
					} while (SlotsFree == 0);
			}
			return Result;
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public System.Boolean Active 
		{
            
			get
			{
				return this.GetActive();
			}
			[param: System.Runtime.InteropServices.In]
			set
			{
				this.SetActive(value);
			}
		}
		/// <summary>
		/// Reads and writes go through the subclass's string-based GetParameters and SetParameters.
		/// </summary>
		[System.ComponentModel.BrowsableAttribute(false)]
		public System.String Parameters 
		{
            
			get
			{
				return this.GetParameters();
			}
			[param: System.Runtime.InteropServices.In]
			set
			{
				this.SetParameters(value);
			}
		}
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public Borland.Delphi.System.TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		public static System.String ClassName(TLMDLogCustomTransport.MetaClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		public static System.Boolean ClassNameIs(TLMDLogCustomTransport.MetaClass Self, [System.Runtime.InteropServices.In]System.String Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public static Borland.Delphi.System.TClass ClassParent(TLMDLogCustomTransport.MetaClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		public static System.Type ClassInfo(TLMDLogCustomTransport.MetaClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		public static System.Boolean InheritsFrom(TLMDLogCustomTransport.MetaClass Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		public static System.Reflection.MemberInfo MethodAddress(TLMDLogCustomTransport.MetaClass Self, [System.Runtime.InteropServices.In]System.String AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		public static System.String MethodName(TLMDLogCustomTransport.MetaClass Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		
		public System.Object FieldAddress([System.Runtime.InteropServices.In]System.String AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref System.Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		
		static TLMDLogCustomTransport()
		{
//Forward class constructor call for class Unit
			{
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLogMessage.Unit).TypeHandle);
			}
		}
	}
	
    public partial class ELMDLogException : System.Exception
	{
		
		/// <summary>
		/// The static factories pass the metaclass through as Self to ExceptionHelper, which builds
		/// the result.
		/// </summary>
		public static System.Exception CreateFmt(ELMDLogException.MetaClass Self, [System.Runtime.InteropServices.In]System.String Msg, [System.Runtime.InteropServices.In]params System.Object[] Args)
		{
			return ExceptionHelper.CreateFmt(Self, Msg, Args);
		}
		
		public static System.Exception CreateHelp(ELMDLogException.MetaClass Self, [System.Runtime.InteropServices.In]System.String Msg, System.Int32 AHelpContext)
		{
			return ExceptionHelper.CreateHelp(Self, Msg, AHelpContext);
		}
		
		public static System.Exception CreateFmtHelp(ELMDLogException.MetaClass Self, [System.Runtime.InteropServices.In]System.String Msg,
		        [System.Runtime.InteropServices.In]System.Object[] Args, System.Int32 AHelpContext)
		{
			return ExceptionHelper.CreateFmtHelp(Self, Msg, Args, AHelpContext);
		}
		
		/// <summary>
		/// Declared with new, so on ELMDLogException references this method hides the inherited
		/// HResult property and reads the value through ExceptionHelper.
		/// </summary>
		public new System.Int32 HResult()
		{
			return ExceptionHelper.HResult(this);
		}
		
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public Borland.Delphi.System.TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		public static System.String ClassName(ELMDLogException.MetaClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		public static System.Boolean ClassNameIs(ELMDLogException.MetaClass Self, [System.Runtime.InteropServices.In]System.String Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public static Borland.Delphi.System.TClass ClassParent(ELMDLogException.MetaClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		public static System.Type ClassInfo(ELMDLogException.MetaClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		public static System.Boolean InheritsFrom(ELMDLogException.MetaClass Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		public static System.Reflection.MemberInfo MethodAddress(ELMDLogException.MetaClass Self, [System.Runtime.InteropServices.In]System.String AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		public static System.String MethodName(ELMDLogException.MetaClass Self, System.Reflection.MemberInfo ACode)
		{
			return TObjectHelper.MethodName(Self, ACode);
		}
		
		public System.Object FieldAddress([System.Runtime.InteropServices.In]System.String AName)
		{
			return TObjectHelper.FieldAddress(this, AName);
		}
		
		public void Dispatch(ref System.Object Message)
		{
			TObjectHelper.Dispatch(this, ref Message);
		}
		
		static ELMDLogException()
		{
//Forward class constructor call for class Unit
			{
				// Runs Unit's static constructor before this type is first used, as the other
				// classes in this namespace do.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLogMessage.Unit).TypeHandle);
			}
		}
		
	    public ELMDLogException()
	    {
	    }

	    public ELMDLogException(string message) : base(message)
	    {
	    }

	    public ELMDLogException(string message, System.Exception innerException) : base(message, innerException)
	    {
	    }

	    /// <summary>
	    /// Formats the message with Delphi's Format first, so "%s failed" with the argument "Send"
	    /// gives the message "Send failed".
	    /// </summary>
	    public ELMDLogException(string format, object[] args) : base(Borland.Vcl.SysUtils.Unit.Format(format, args))
	    {
	    }

	}
}
