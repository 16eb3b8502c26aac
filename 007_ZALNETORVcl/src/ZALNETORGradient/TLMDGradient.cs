/*
 * Registers the class reference for TLMDGradient. Its constructor records the gradient's type
 * handle and chains to TLMDObject's class reference, its static constructor creates the instance
 * kept in im, and its factory builds a gradient for the given owner.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORObject;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORGradient
{
	public partial class TLMDGradient : TLMDObject, IDisposable
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class bd : TLMDObject.bk
		{
			/// <summary>The one instance of this class reference.</summary>
			public static bd im;

			public bd()
			{
				FInstanceTypeHandle = typeof(TLMDGradient).TypeHandle;
				FClassParent = TLMDObject.bk.it;
			}

			static bd()
			{
				im = new bd();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDGradient).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				return new TLMDGradient(Owner);
			}
		}
	}
}
