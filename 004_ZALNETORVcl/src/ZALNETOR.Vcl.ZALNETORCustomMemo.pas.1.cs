/*
 * Sets up two TLMDObject descendants, TLMDMarginObject and TLMDTransparent, each with a nested
 * class derived from TLMDObject.__n1f75d08068a364ad86e8390d. Both follow one pattern. The static
 * constructor builds a single instance into its own field and then runs the outer type's
 * initializer. The factory takes a MarshalByRefObject owner with null recorded as its default.
 */
using ZALNETOR.Vcl;
using System;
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

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomMemo")]
	public partial class TLMDMarginObject : TLMDObject, IDisposable
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ey : TLMDObject.__n1f75d08068a364ad86e8390d
		{
			public ey()
			{
				FInstanceTypeHandle = typeof(TLMDMarginObject).TypeHandle;
				// Every TLMDObject-based class in these files takes __nb235c1e93c71e7796b98d39c
				// from the base nested class as its parent.
				FClassParent = TLMDObject.__n1f75d08068a364ad86e8390d.__nb235c1e93c71e7796b98d39c;
			}

			static ey()
			{
				vw = new ey();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDMarginObject).TypeHandle);
			}

			// VTable
			// for default param support
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				// A new margin object is returned on each call; none is reused.
				return new TLMDMarginObject(Owner);
			}
		} //    end of class ey
	} //    end of class TLMDMarginObject
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORTransparent")]
	public partial class TLMDTransparent : TLMDObject
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ez : TLMDObject.__n1f75d08068a364ad86e8390d
		{
			public ez()
			{
				FInstanceTypeHandle = typeof(TLMDTransparent).TypeHandle;
				FClassParent = TLMDObject.__n1f75d08068a364ad86e8390d.__nb235c1e93c71e7796b98d39c;
			}

			static ez()
			{
				vx = new ez();
				// vx holds the ez instance before TLMDTransparent's initializer is run.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDTransparent).TypeHandle);
			}

			// VTable
			// for default param support
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				// Owner is forwarded unchanged, including when it is null.
				return new TLMDTransparent(Owner);
			}
		} //    end of class ez
	} //    end of class TLMDTransparent
}

#pragma warning restore 1591
