using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORObject;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORGlyphTextLayout
{
	public partial class TLMDGlyphTextLayout : TLMDObject
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public partial class bb : TLMDObject.bk
		{
			/// <summary>The one instance of this class reference.</summary>
			public static bb ik;

			/// <summary>
			/// Class reference for TLMDGlyphTextLayout, the parent of TLMDButtonLayout's reference.
			/// </summary>
			public bb()
			{
				FInstanceTypeHandle = typeof(TLMDGlyphTextLayout).TypeHandle;
				FClassParent = TLMDObject.bk.it;
			}

			static bb()
			{
				ik = new bb();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDGlyphTextLayout).TypeHandle);
			}

			/// <summary>
			/// Virtual constructor. The owner is optional and defaults to null.
			/// </summary>
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				return new TLMDGlyphTextLayout(Owner);
			}
		}
	}
}
