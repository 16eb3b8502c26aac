/*
 * Registers a class reference for TLMDFillObject, a shape-fill descendant; it chains to io, the
 * shape-fill class reference, and its factory builds a TLMDFillObject for the given owner.
 */
using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORShapeFill;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORFillObject
{
	public partial class TLMDFillObject : TLMDShapeFill
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class bf : be
		{
			/// <summary>The one instance of this class reference.</summary>
			public static bf ip;

			public bf()
			{
				FInstanceTypeHandle = typeof(TLMDFillObject).TypeHandle;
				FClassParent = io;
			}

			/// <summary>
			/// Creates the instance held in ip, then forces TLMDFillObject's static constructor.
			/// </summary>
			static bf()
			{
				ip = new bf();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDFillObject).TypeHandle);
			}

			public override object __n44d8890f883820620ec58307([In][DefaultParameterValue(null)] MarshalByRefObject AOwner)
			{
				return new TLMDFillObject(AOwner);
			}
		}
	}
}
