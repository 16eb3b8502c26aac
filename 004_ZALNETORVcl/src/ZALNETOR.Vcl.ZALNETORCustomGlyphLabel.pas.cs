/*
 * Provides TLMDCustomGlyphLabel with nested class en, a subclass of TLMDBaseLabel's nested class.
 * en is created once into vm before the label type's initializer is run. Its factory constructs a
 * glyph label for an owner.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Menus;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Forms;
using Borland.Vcl.CommCtrl;
using Borland.Vcl.Controls;
using Borland.Vcl.Buttons;
using Borland.Vcl.Dialogs;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.FileCtrl;
using Borland.Vcl.StdCtrls;

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomGlyphLabel")]
	public partial class TLMDCustomGlyphLabel : TLMDBaseLabel
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class en : TLMDBaseLabel.__n6aefd134270fa7108f5d293a
		{
			public en()
			{
				FInstanceTypeHandle = typeof(TLMDCustomGlyphLabel).TypeHandle;
				// TLMDCustomLabel's class er uses this same parent, so the glyph label and plain
				// label classes are siblings.
				FClassParent = TLMDBaseLabel.__n6aefd134270fa7108f5d293a.__nb235c1e93c71e7796b98d39c;
			}

			static en()
			{
				vm = new en();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomGlyphLabel).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				return new TLMDCustomGlyphLabel(aOwner);
			}
		} //    end of class en
	} //    end of class TLMDCustomGlyphLabel
}

#pragma warning restore 1591
