/*
 * Declares two exception types and, for each, a class-reference class. Each class reference has
 * three factory overloads matching Exception's parameterless, message and
 * message-plus-inner-exception constructors. Each one records its exception's type handle, and its
 * static constructor creates the instance kept in its static field before running the exception
 * type's own static constructor.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORBmp
{
	public partial class ELMDWrongPixelFormat : Exception
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class aw : __na21253d601aa31a4612b438b
		{
			/// <summary>The one instance of this class reference.</summary>
			public static aw ie;

			/// <summary>
			/// Unlike the component class references, this one sets only the type handle and no
			/// FClassParent.
			/// </summary>
			public aw()
			{
				FInstanceTypeHandle = typeof(ELMDWrongPixelFormat).TypeHandle;
			}

			static aw()
			{
				ie = new aw();
				RuntimeHelpers.RunClassConstructor(typeof(ELMDWrongPixelFormat).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307()
			{
				return new ELMDWrongPixelFormat();
			}

			/// <summary>
			/// Passes the message, and in the overload below also the inner exception, straight to
			/// the new exception.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(string message)
			{
				return new ELMDWrongPixelFormat(message);
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException)
			{
				return new ELMDWrongPixelFormat(message, innerException);
			}
		}
	}
	public partial class ELMDWrongBmpSize : Exception
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public partial class ax : __na21253d601aa31a4612b438b
		{
			/// <summary>The one instance of this class reference.</summary>
			public static ax ig;

			public ax()
			{
				FInstanceTypeHandle = typeof(ELMDWrongBmpSize).TypeHandle;
			}

			static ax()
			{
				ig = new ax();
				RuntimeHelpers.RunClassConstructor(typeof(ELMDWrongBmpSize).TypeHandle);
			}

			public virtual object __n44d8890f883820620ec58307()
			{
				return new ELMDWrongBmpSize();
			}

			public virtual object __n44d8890f883820620ec58307(string message)
			{
				return new ELMDWrongBmpSize(message);
			}

			public virtual object __n44d8890f883820620ec58307(string message, Exception innerException)
			{
				return new ELMDWrongBmpSize(message, innerException);
			}
		}
	}
}
