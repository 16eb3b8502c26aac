/*
 * Links TLMDCustomDockLabel to nested class ee, derived from TLMDCustomSimpleLabel.bq. One ee is
 * kept in vd, and then the label type's initializer is run. The factory builds a label for an
 * owner.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomDockLabel")]
	public partial class TLMDCustomDockLabel : TLMDCustomSimpleLabel
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ee : TLMDCustomSimpleLabel.bq
		{
			public ee()
			{
				FInstanceTypeHandle = typeof(TLMDCustomDockLabel).TypeHandle;
				// This shares parent su with TLMDSimpleLabel's class ec, so both label classes sit
				// side by side under bq.
				FClassParent = TLMDCustomSimpleLabel.bq.su;
			}

			static ee()
			{
				vd = new ee();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomDockLabel).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				return new TLMDCustomDockLabel(aOwner);
			}
		} //    end of class ee
	} //    end of class TLMDCustomDockLabel
}

#pragma warning restore 1591
