using Borland.Delphi;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORButtonLayout
{
	public partial class TLMDButtonLayout : TLMDGlyphTextLayout
	{
		[CLSCompliant(false)]
		[ComVisible(false)]
		public partial class bc : bb
		{
			/// <summary>The one instance of this class reference.</summary>
			public static bc il;

			/// <summary>
			/// Class reference for TLMDButtonLayout, whose parent is the glyph-text layout
			/// reference held in ik.
			/// </summary>
			public bc()
			{
				FInstanceTypeHandle = typeof(TLMDButtonLayout).TypeHandle;
				FClassParent = ik;
			}

			static bc()
			{
				il = new bc();
				RuntimeHelpers.RunClassConstructor(typeof(TLMDButtonLayout).TypeHandle);
			}

			/// <summary>
			/// Creates a TLMDButtonLayout even when called through a reference typed as bb.
			/// </summary>
			public override object __n44d8890f883820620ec58307([In][DefaultParameterValue(null)] MarshalByRefObject AOwner)
			{
				return new TLMDButtonLayout(AOwner);
			}
		}
	}
}
