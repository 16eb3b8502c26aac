/*
 * Descriptors for the encoding error and the encoding class each hold a shared instance and
 * factory methods that forward to constructors. The error descriptor offers three overloads: none,
 * a message, or a message with an inner exception. The encoding factory is protected internal, so
 * only code in this assembly or in derived descriptors can create encodings through it.
 */
using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Delphi.System;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORUnicodeEncodings
{
	public partial class ELMDEncodingError : System.Exception
	{
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[System.CLSCompliantAttribute(false)]
		public partial class dm : __na21253d601aa31a4612b438b
		{
			public dm() => FInstanceTypeHandle = typeof(ELMDEncodingError).TypeHandle;
			public static dm kq;

			static dm()
			{
				kq = new dm();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ELMDEncodingError).TypeHandle);
			}
			public virtual object __n44d8890f883820620ec58307() => new ELMDEncodingError();
			public virtual object __n44d8890f883820620ec58307(string message) => new ELMDEncodingError(message);
			/// <summary>
			/// The inner exception is passed through unchanged for the new error to wrap.
			/// </summary>
			public virtual object __n44d8890f883820620ec58307(string message, System.Exception innerException) => new ELMDEncodingError(message, innerException);
		}
	}


	public partial class TLMDEncoding
	{
		[System.CLSCompliantAttribute(false)]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public partial class dn : __na21253d601aa31a4612b438b
		{
			public dn() => FInstanceTypeHandle = typeof(TLMDEncoding).TypeHandle;
			public static dn kr;

			static dn()
			{
				kr = new dn();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDEncoding).TypeHandle);
			}
			
			/// <summary>
			/// All four values, including the TLMDNamedEncoding value, go to the constructor
			/// unchanged; AName and ADescr are marked In.
			/// </summary>
			protected internal virtual object __n44d8890f883820620ec58307(int ACodePage, TLMDNamedEncoding ANamed, [System.Runtime.InteropServices.In] string AName, [System.Runtime.InteropServices.In] string ADescr) => new TLMDEncoding(ACodePage, ANamed, AName, ADescr);
		}
	}
}
