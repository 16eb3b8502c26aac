/*
 * Ties TLMDSimpleLabel to nested class ec under TLMDCustomSimpleLabel.bq. ec's static constructor
 * stores one instance in vb and then runs the label type's initializer. Its factory builds a
 * simple label for an owner.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORSimpleLabel")]
	public partial class TLMDSimpleLabel : TLMDCustomSimpleLabel
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ec : TLMDCustomSimpleLabel.bq
		{
			public ec()
			{
				FInstanceTypeHandle = typeof(TLMDSimpleLabel).TypeHandle;
				// This shares parent su with TLMDCustomDockLabel's class ee. Reading su first runs
				// bq's static constructor if needed.
				FClassParent = TLMDCustomSimpleLabel.bq.su;
			}

			static ec()
			{
				vb = new ec();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDSimpleLabel).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component AOwner)
			{
				return new TLMDSimpleLabel(AOwner);
			}
		} //    end of class ec
	} //    end of class TLMDSimpleLabel
}

#pragma warning restore 1591
