/*
 * Sets up TLMDSmallBar through nested class fb under TLMDObject's nested class. fb is created once
 * into vz, and then the small bar's initializer is run. The factory creates a small bar for a
 * MarshalByRefObject owner.
 */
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORSmallBar")]
	public partial class TLMDSmallBar : TLMDObject
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class fb : TLMDObject.__n1f75d08068a364ad86e8390d
		{
			public fb()
			{
				FInstanceTypeHandle = typeof(TLMDSmallBar).TypeHandle;
				FClassParent = TLMDObject.__n1f75d08068a364ad86e8390d.__nb235c1e93c71e7796b98d39c;
			}

			static fb()
			{
				vz = new fb();
				// RunClassConstructor does nothing if the initializer has already run, so a repeat
				// of this step has no further effect.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDSmallBar).TypeHandle);
			}

			// VTable
			// for default param support
			public override object __n44d8890f883820620ec58307([DefaultParameterValue(null)] MarshalByRefObject Owner)
			{
				return new TLMDSmallBar(Owner);
			}
		} //    end of class fb
	} //    end of class TLMDSmallBar
}

#pragma warning restore 1591
