/*
 * Sets up two unrelated types. TLMDSpinButton is a graphic control whose class ek derives from
 * TLMDGraphicControl.bx. TLMDCustomExtSpinEdit's class el derives from TLMDCustomMaskEdit.ei. Each
 * static constructor stores one instance and then runs its outer type's initializer, and each
 * factory creates its control for a Component owner.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORSpinButton")]
	public partial class TLMDSpinButton : TLMDGraphicControl
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ek : TLMDGraphicControl.bx
		{
			public ek()
			{
				FInstanceTypeHandle = typeof(TLMDSpinButton).TypeHandle;
				// Reads tc from bx, which runs bx's static constructor first if it has not yet
				// run.
				FClassParent = TLMDGraphicControl.bx.tc;
			}

			static ek()
			{
				vj = new ek();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDSpinButton).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component AOwner)
			{
				// A new spin button is built on every call.
				return new TLMDSpinButton(AOwner);
			}
		} //    end of class ek
	} //    end of class TLMDSpinButton
}

#pragma warning restore 1591

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomExtSpinEdit")]
	public partial class TLMDCustomExtSpinEdit : TLMDCustomMaskEdit
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class el : TLMDCustomMaskEdit.ei
		{
			public el()
			{
				FInstanceTypeHandle = typeof(TLMDCustomExtSpinEdit).TypeHandle;
				// This is the same parent vh as TLMDCustomExtCombo's class. The spin edit and the
				// ext combo are therefore siblings under the mask edit's class.
				FClassParent = TLMDCustomMaskEdit.ei.vh;
			}

			static el()
			{
				vk = new el();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomExtSpinEdit).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				// Unlike the ext combo's factory, this one returns a real instance, because
				// TLMDCustomExtSpinEdit is not abstract.
				return new TLMDCustomExtSpinEdit(aOwner);
			}
		} //    end of class el
	} //    end of class TLMDCustomExtSpinEdit
}

#pragma warning restore 1591
