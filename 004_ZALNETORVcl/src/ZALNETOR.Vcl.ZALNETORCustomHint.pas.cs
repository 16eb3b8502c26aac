/*
 * Connects TLMDCustomHint, a component and not a control, to nested class eo under
 * TLMDCustomComponent's nested class. eo keeps one instance in vn and runs the hint type's
 * initializer. It creates hints for an owner.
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

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomHint")]
	public partial class TLMDCustomHint : TLMDCustomComponent, IDisposable
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class eo : TLMDCustomComponent.__n6241404096c4706152b3bc25
		{
			public eo()
			{
				FInstanceTypeHandle = typeof(TLMDCustomHint).TypeHandle;
				FClassParent = TLMDCustomComponent.__n6241404096c4706152b3bc25.__nb235c1e93c71e7796b98d39c;
			}

			static eo()
			{
				vn = new eo();
				// vn already holds the finished eo when the hint type's initializer runs. If that
				// initializer has already run, this call does nothing.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomHint).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component AOwner)
			{
				return new TLMDCustomHint(AOwner);
			}
		} //    end of class eo
	} //    end of class TLMDCustomHint
}

#pragma warning restore 1591
