namespace ZALNETOR.Vcl.ZALNETORCallStack
{
	public partial class TLMDCallStack : System.IDisposable
	{
		/// <summary>
		/// Metaclass that lets TLMDCallStack be created through its class reference.
		/// </summary>
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class TLMDCallStackClass : Borland.Delphi.System.TClass
		{
			public static TLMDCallStackClass ClassRef;
			
			public TLMDCallStackClass() : base()
			{
				FInstanceTypeHandle = typeof(TLMDCallStack).TypeHandle;
			}
			
			static TLMDCallStackClass()
			{
				// ClassRef is assigned before the class constructor of the described type is run.
				ClassRef = new TLMDCallStack.TLMDCallStackClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCallStack).TypeHandle);
			}
			
			
			public virtual System.Object Create()
			{
				return new TLMDCallStack();
			}
		}
	}
	
	public partial class TLMDStackFrame
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class TLMDStackFrameClass : Borland.Delphi.System.TClass
		{
			public static TLMDStackFrameClass ClassRef;
			
			public TLMDStackFrameClass() : base()
			{
				FInstanceTypeHandle = typeof(TLMDStackFrame).TypeHandle;
			}
			
			static TLMDStackFrameClass()
			{
				ClassRef = new TLMDStackFrame.TLMDStackFrameClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDStackFrame).TypeHandle);
			}
			
			
			/// <summary>
			/// Wraps one .NET stack frame in a TLMDStackFrame.
			/// </summary>
			public virtual System.Object Create(System.Diagnostics.StackFrame AFrame)
			{
				return new TLMDStackFrame(AFrame);
			}
		}
	}
}
