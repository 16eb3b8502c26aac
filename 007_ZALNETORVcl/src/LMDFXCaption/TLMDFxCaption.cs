using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.LMDFXCaption
{
	public partial class TLMDFxCaption : TLMD3DCaption
	{
		[ComVisible(false)]
		[CLSCompliant(false)]
		public partial class az : ay
		{
			/// <summary>The one instance of this class reference.</summary>
			public static az ii;

			/// <summary>
			/// Class reference for TLMDFxCaption, whose parent is the TLMD3DCaption reference held
			/// in ih.
			/// </summary>
			public az()
			{
				FInstanceTypeHandle = typeof(TLMDFxCaption).TypeHandle;
				FClassParent = ih;
			}

			static az()
			{
				ii = new az();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDFxCaption).TypeHandle);
			}

			/// <summary>
			/// Creates a TLMDFxCaption even when called through a reference typed as ay.
			/// </summary>
			public override object __n44d8890f883820620ec58307([In][DefaultParameterValue(null)] MarshalByRefObject AOwner)
			{
				return new TLMDFxCaption(AOwner);
			}
		}
	}
}
