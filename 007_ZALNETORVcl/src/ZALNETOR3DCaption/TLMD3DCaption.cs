using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORObject;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETOR3DCaption
{
	public partial class TLMD3DCaption : TLMDObject
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class ay : TLMDObject.bk
		{
			/// <summary>The one instance of this class reference.</summary>
			public static ay ih;

			/// <summary>
			/// Class reference for TLMD3DCaption. TLMDFxCaption's reference names this one's
			/// instance as its parent.
			/// </summary>
			public ay()
			{
				FInstanceTypeHandle = typeof(TLMD3DCaption).TypeHandle;
				FClassParent = TLMDObject.bk.it;
			}

			static ay()
			{
				ih = new ay();
				RuntimeHelpers.RunClassConstructor(typeof(TLMD3DCaption).TypeHandle);
			}

			/// <summary>
			/// Virtual constructor. The owner defaults to null, so an unowned caption can be
			/// created.
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				return new TLMD3DCaption(Owner);
			}
		}
	}
}
