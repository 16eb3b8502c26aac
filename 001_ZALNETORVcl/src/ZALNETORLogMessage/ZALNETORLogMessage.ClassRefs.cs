/*
 * Gives the log-message types the same class-reference pattern: a nested subtype per type whose
 * constructor records the instance type handle. Its static constructor creates the one shared
 * ClassRef and runs the described type's static constructor, and its Create overloads mirror that
 * type's constructors. The transport's reference derives from __na21253d601aa31a4612b438b instead
 * of TClass and adds GetName. The message type's reference is named TLMDLogMessageClass rather
 * than MetaClass.
 */
namespace ZALNETOR.Vcl.ZALNETORLogMessage
{
	public partial class TLMDLogLevel
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class MetaClass : Borland.Delphi.System.TClass
		{
			public static MetaClass ClassRef;
			
			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(TLMDLogLevel).TypeHandle;
			}
			
			static MetaClass()
			{
				ClassRef = new TLMDLogLevel.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDLogLevel).TypeHandle);
			}
			
			
			/// <summary>
			/// Passes the numeric level and its name straight to the TLMDLogLevel constructor with
			/// the same signature.
			/// </summary>
			public virtual System.Object Create(uint ALevelValue, [ZALNETOR.Vcl.ZALNETORTypes.TLMDString] System.String ALevelName)
			{
				return new TLMDLogLevel(ALevelValue, ALevelName);
			}
		}
	}
	
	public abstract partial class TLMDLogCustomTransport : ZALNETOR.Vcl.ZALNETORLogMessage.ILMDLogTransport, System.IDisposable
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class MetaClass : Borland.Delphi.System.__na21253d601aa31a4612b438b
		{
			public static MetaClass ClassRef;
			
			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(TLMDLogCustomTransport).TypeHandle;
			}
			
			static MetaClass()
			{
				ClassRef = new TLMDLogCustomTransport.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDLogCustomTransport).TypeHandle);
			}
			
			
			public virtual System.Object __n44d8890f883820620ec58307()
			{
				return System.Activator.CreateInstance(typeof(TLMDLogCustomTransport));
			}
			
			/// <summary>
			/// The base reference has no name of its own, so calling this without an override
			/// always raises ELMDLogException.
			/// </summary>
			public virtual System.String GetName()
			{
				throw new ELMDLogException("This method must be overriden");
			}
		}
	}
	
	public partial class ELMDLogException : System.Exception
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class MetaClass : Borland.Delphi.System.TClass
		{
			public static MetaClass ClassRef;
			
			public MetaClass() : base()
			{
				FInstanceTypeHandle = typeof(ELMDLogException).TypeHandle;
			}
			
			static MetaClass()
			{
				ClassRef = new ELMDLogException.MetaClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ELMDLogException).TypeHandle);
			}
			
			
			public virtual System.Object Create()
			{
				return new ELMDLogException();
			}
			
			/// <summary>
			/// The three Create overloads map one to one onto the exception's parameterless,
			/// message, and message-plus-inner-exception constructors, so a class reference can
			/// build any of the three forms.
			/// </summary>
			public virtual System.Object Create(System.String message)
			{
				return new ELMDLogException(message);
			}
			
			public virtual System.Object Create(System.String message, System.Exception innerException)
			{
				return new ELMDLogException(message, innerException);
			}
		}
	}
	
	public partial class TLMDLogMessage : ZALNETOR.Vcl.ZALNETORLogMessage.ILMDStreamed, System.IDisposable
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public class TLMDLogMessageClass : Borland.Delphi.System.TClass
		{
			public static TLMDLogMessageClass ClassRef;
			
			public TLMDLogMessageClass() : base()
			{
				FInstanceTypeHandle = typeof(TLMDLogMessage).TypeHandle;
			}
			
			static TLMDLogMessageClass()
			{
				ClassRef = new TLMDLogMessage.TLMDLogMessageClass();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDLogMessage).TypeHandle);
			}
			
			
			public virtual System.Object Create()
			{
				return new TLMDLogMessage();
			}
		}
	}
}
