/*
 * Captures a .NET stack trace and exposes it as a list of frame wrappers that can be read by index
 * or printed line by line. TLMDCallStack takes the trace once, in its constructor, so every later
 * call describes the stack as it was at construction time. FillCallStack must run before the
 * indexer or ToString return anything, because both read the frame array it builds. Instance keeps
 * one shared object in Unit.FInstance; it is created on first request and cleared by that object's
 * Dispose. TLMDStackFrame wraps one System.Diagnostics.StackFrame and formats its file, line and
 * method name.
 */
namespace ZALNETOR.Vcl.ZALNETORCallStack
{

	using Borland.Delphi.System;

	public partial class TLMDCallStack : System.IDisposable
	{
		/// <summary>
		/// Taken once in the constructor, and both FrameCount and FillCallStack read this same
		/// trace, so refilling never picks up a newer stack.
		/// </summary>
		internal System.Diagnostics.StackTrace FStackTrace;
		/// <summary>
		/// Null until FillCallStack runs; it then holds one wrapper per trace frame and is replaced
		/// as a whole on each fill.
		/// </summary>
		internal ZALNETOR.Vcl.ZALNETORCallStack.TLMDStackFrame[] FCallStack;
		internal System.Int32 FMaxStackLevel;
		internal System.Boolean FSkipEmptyFrames;
		protected internal System.Boolean Disposed_;
		
		internal ZALNETOR.Vcl.ZALNETORCallStack.TLMDStackFrame GetStackFrame(System.Int32 Index)
		{
			ZALNETOR.Vcl.ZALNETORCallStack.TLMDStackFrame Result;
			// Negative or out-of-range indexes give null rather than throwing, and so does any
			// index before FillCallStack has built the array; with 12 filled frames, index 11 is
			// the last frame returned and index 12 gives null.
			if ((Index >= 0) && this.FCallStack != null && Index <= this.FCallStack.Length - 1) {
				Result = this.FCallStack[Index];
			} else {
				Result = null;
			}
			return Result;
		}
		
		internal System.Int32 GetFrameCount()
		{
			// Counts frames in the captured trace, not in FCallStack, so it can be non-zero while
			// the indexer still returns null before FillCallStack.
			return this.FStackTrace.FrameCount;
		}
		
		internal void SetMaxStackLevel([System.Runtime.InteropServices.In]System.Int32 Value)
		{
			if (Value != this.FMaxStackLevel) {
				this.FMaxStackLevel = Value;
			}
		}
		
		public TLMDCallStack()
			: base()
		{
			// Frames for which IsEmpty is true are left out of ToString by default.
			FSkipEmptyFrames = true;
			// The parameterless StackTrace starts at the calling method, so frame 0 is this
			// constructor and the frames after it are the code that created the object.
			FStackTrace = new System.Diagnostics.StackTrace();
		}
		
		public virtual void Dispose()
		{
			if (!this.Disposed_) {
				// Only the object held as the shared instance clears that slot, so disposing any
				// other TLMDCallStack leaves the shared object in place. After this, the next
				// Instance call creates a new object with a fresh trace.
				if (object.Equals(ZALNETOR.Vcl.ZALNETORCallStack.Unit.FInstance, this)) {
					ZALNETOR.Vcl.ZALNETORCallStack.Unit.FInstance = null;
				}
				// Marks the object so a second Dispose does nothing.
				this.Disposed_ = true;
			}
		}
		
		public static TLMDCallStack Instance(TLMDCallStack.MetaClass Self)
		{
			// Creates the shared object on first request, so the trace it holds is the stack of
			// that first caller.
			if (ZALNETOR.Vcl.ZALNETORCallStack.Unit.FInstance == null) {
				ZALNETOR.Vcl.ZALNETORCallStack.Unit.FInstance = new TLMDCallStack();
			}
			return ZALNETOR.Vcl.ZALNETORCallStack.Unit.FInstance;
		}
		
		public override System.String ToString()
		{
			System.String Result = "";
			System.Int32 Count = 0;
			if (this.FCallStack != null) {
				Count = this.FCallStack.Length;
			}
			// Count stays 0 when the array was never filled, and the result is then an empty
			// string; otherwise each kept frame adds its text plus CRLF, so 3 frames give 3 lines,
			// each ending in CRLF.
			for (System.Int32 I = 0; I <= Count - 1; I++) {
				if (this.FCallStack[I] != null) {
					if (!this.SkipEmptyFrames || !this.FCallStack[I].IsEmpty()) {
						Result = Result + this.FCallStack[I].ToString() + "\r\n";
					}
				}
			}
			return Result;
		}
		
		/// <summary>
		/// Rebuilds the frame list from the captured trace on every call, replacing any earlier
		/// list; the result is the number of frames, at most ACallStackLength, a caller can take.
		/// </summary>
		public System.Int32 FillCallStack(System.Int32 ACallStackLength)
		{
			System.Int32 Result = 0;
			// Math.Max keeps the array length at zero or more; the whole trace is wrapped no
			// matter what ACallStackLength asks for.
			this.FCallStack = new ZALNETOR.Vcl.ZALNETORCallStack.TLMDStackFrame[System.Math.Max(this.FStackTrace.FrameCount, 0)];
			for (System.Int32 I = 0; I <= this.FStackTrace.FrameCount - 1; I++) {
				this.FCallStack[I] = new ZALNETOR.Vcl.ZALNETORCallStack.TLMDStackFrame(this.FStackTrace.GetFrame(I));
			}
			// Example: with 12 frames, ACallStackLength 5 returns 5 and ACallStackLength 20
			// returns 12, while FCallStack still holds all 12 frames.
			Result = System.Math.Min(ACallStackLength, this.FCallStack.Length);
			return Result;
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public System.Boolean SkipEmptyFrames 
		{
			get
			{
				return this.FSkipEmptyFrames;
			}
			set
			{
				this.FSkipEmptyFrames = value;
			}
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public System.Int32 MaxStackLevel 
		{
            
			get
			{
				return this.FMaxStackLevel;
			}
			[param: System.Runtime.InteropServices.In]
			set
			{
				this.SetMaxStackLevel(value);
			}
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public System.Int32 FrameCount 
		{
            
			get
			{
				return this.GetFrameCount();
			}
		}
		/// <summary>
		/// IndexerName exposes the indexer as StackFrames to languages that call it as a named
		/// property; it returns GetStackFrame's result, including null for out-of-range indexes.
		/// </summary>
		[System.Runtime.CompilerServices.IndexerName("StackFrames")]
		[System.ComponentModel.BrowsableAttribute(false)]
		public ZALNETOR.Vcl.ZALNETORCallStack.TLMDStackFrame this[System.Int32 Index] 
		{
            
			get
			{
				return this.GetStackFrame(Index);
			}
		}
		/// <summary>
		/// Free and the members after it forward to TObjectHelper, giving this class the Delphi
		/// TObject-style calls; the static ones take the metaclass as Self.
		/// </summary>
		public void Free()
		{
			TObjectHelper.Free(this);
		}
		
		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public Borland.Delphi.System.TClass ClassType()
		{
			return TObjectHelper.ClassType(this);
		}
		
		public static System.String ClassName(TLMDCallStack.MetaClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		public static System.Boolean ClassNameIs(TLMDCallStack.MetaClass Self, [System.Runtime.InteropServices.In]System.String Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public static Borland.Delphi.System.TClass ClassParent(TLMDCallStack.MetaClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		public static System.Type ClassInfo(TLMDCallStack.MetaClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		public static System.Boolean InheritsFrom(TLMDCallStack.MetaClass Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		public static System.Reflection.MemberInfo MethodAddress(TLMDCallStack.MetaClass Self, [System.Runtime.InteropServices.In]System.String AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		public static System.String MethodName(TLMDCallStack.MetaClass Self, System.Reflection.MemberInfo ACode)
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
		
		static TLMDCallStack()
		{
//Forward class constructor call for class Unit
			{
				// Forces Unit's static constructor to run before this type is first used, so
				// Unit's static state is set up before Instance or Dispose touches FInstance.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCallStack.Unit).TypeHandle);
			}
		}
	}
	
	public partial class TLMDStackFrame
	{
		/// <summary>
		/// Every getter reads this wrapped frame directly, so the wrapper keeps no copy of the
		/// file, line or method.
		/// </summary>
		internal System.Diagnostics.StackFrame FStackFrame;
		
		internal System.String GetFileName()
		{
			return this.FStackFrame.GetFileName();
		}
		
		internal System.Int32 GetLineNumber()
		{
			// StackFrame reports 0 here when line information is unavailable, such as when there
			// are no debug symbols.
			return this.FStackFrame.GetFileLineNumber();
		}
		
		internal System.String GetMethodName()
		{
			return this.FStackFrame.GetMethod().Name;
		}
		
		public TLMDStackFrame(System.Diagnostics.StackFrame AFrame)
			: base()
		{
			FStackFrame = AFrame;
		}
		
		public override System.String ToString()
		{
			// Builds one line such as "Unit: Main.cs, Line: 42, Method: Run" from the three
			// getters.
			System.String Result = Borland.Vcl.SysUtils.Unit.Format("Unit: %s, Line: %d, Method: %s", new System.Object[3] { this.GetFileName(), this.GetLineNumber(), this.GetMethodName() });
			return Result;
		}
		
		public System.Boolean IsEmpty()
		{
			// Returns false for every frame, so ToString's SkipEmptyFrames filter keeps all
			// non-null frames.
			System.Boolean Result = false;
			return Result;
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public System.String FileName 
		{
            
			get
			{
				return this.GetFileName();
			}
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public System.Int32 LineNumber 
		{
            
			get
			{
				return this.GetLineNumber();
			}
		}
		[System.ComponentModel.BrowsableAttribute(false)]
		public System.String Method 
		{
            
			get
			{
				return this.GetMethodName();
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
		
		public static System.String ClassName(TLMDStackFrame.MetaClass Self)
		{
			return TObjectHelper.ClassName(Self);
		}
		
		public static System.Boolean ClassNameIs(TLMDStackFrame.MetaClass Self, [System.Runtime.InteropServices.In]System.String Name)
		{
			return TObjectHelper.ClassNameIs(Self, Name);
		}
		
		[return: Borland.Delphi.System.TAliasTypeAttribute(typeof(Borland.Delphi.System.TClass))]
		public static Borland.Delphi.System.TClass ClassParent(TLMDStackFrame.MetaClass Self)
		{
			return TObjectHelper.ClassParent(Self);
		}
		
		public static System.Type ClassInfo(TLMDStackFrame.MetaClass Self)
		{
			return TObjectHelper.ClassInfo(Self);
		}
		
		public static System.Boolean InheritsFrom(TLMDStackFrame.MetaClass Self, Borland.Delphi.System.__na21253d601aa31a4612b438b AClass)
		{
			return TObjectHelper.InheritsFrom(Self, AClass);
		}
		
		public static System.Reflection.MemberInfo MethodAddress(TLMDStackFrame.MetaClass Self, [System.Runtime.InteropServices.In]System.String AName)
		{
			return TObjectHelper.MethodAddress(Self, AName);
		}
		
		public static System.String MethodName(TLMDStackFrame.MetaClass Self, System.Reflection.MemberInfo ACode)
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
		
		static TLMDStackFrame()
		{
//Forward class constructor call for class Unit
			{
				// Same forwarding as in TLMDCallStack, so Unit's statics are set up before any
				// frame is used.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCallStack.Unit).TypeHandle);
			}
		}
	}
}
