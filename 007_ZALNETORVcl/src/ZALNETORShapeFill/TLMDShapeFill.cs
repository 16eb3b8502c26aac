/*
 * Registers the class reference for TLMDShapeFill, which TLMDFillObject's class reference chains
 * to. It records the type handle, chains in turn to TLMDObject's reference, creates the instance
 * kept in io, and builds a shape fill for an owner.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORObject;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORShapeFill
{
	public partial class TLMDShapeFill : TLMDObject, IDisposable
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class be : TLMDObject.bk
		{
			/// <summary>The one instance of this class reference.</summary>
			public static be io;

			public be()
			{
				FInstanceTypeHandle = typeof(TLMDShapeFill).TypeHandle;
				FClassParent = TLMDObject.bk.it;
			}

			static be()
			{
				io = new be();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDShapeFill).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				return new TLMDShapeFill(Owner);
			}
		}
	}
}
