/*
 * Supplies Delphi-style class references for the call-stack types. Each nested MetaClass derives
 * from TClass and records the type handle of the class it describes. Its static constructor builds
 * the one shared ClassRef and forces the described class's own static constructor to run. Its
 * Create method builds a new instance, so code holding only the class reference can construct
 * objects.
 */
namespace ZALNETOR.Vcl.ZALNETORCallStack
{
	public partial class TLMDCallStack : System.IDisposable
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class MetaClass : Borland.Delphi.System.TClass
		{
			public static MetaClass ClassRef;
			
			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(TLMDCallStack).TypeHandle;
			}
			
			static MetaClass()
			{
				ClassRef = new TLMDCallStack.MetaClass();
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
		public class MetaClass : Borland.Delphi.System.TClass
		{
			public static MetaClass ClassRef;
			
			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(TLMDStackFrame).TypeHandle;
			}
			
			static MetaClass()
			{
				ClassRef = new TLMDStackFrame.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDStackFrame).TypeHandle);
			}
			
			
			public virtual System.Object Create(System.Diagnostics.StackFrame AFrame)
			{
				return new TLMDStackFrame(AFrame);
			}
		}
	}
}
