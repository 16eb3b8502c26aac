/*
 * Sets up TLMDCustomImageComboBox through nested class eq under TLMDCustomComboBox.dn. The static
 * constructor stores one eq in vo and then runs the outer type's initializer. The factory builds
 * an image combo box for an owner.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomImageComboBox")]
	public partial class TLMDCustomImageComboBox : TLMDCustomComboBox
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class eq : TLMDCustomComboBox.dn
		{
			public eq()
			{
				FInstanceTypeHandle = typeof(TLMDCustomImageComboBox).TypeHandle;
				// This shares parent uq with TLMDComboBox's class dz, so both combo box classes
				// sit directly under dn.
				FClassParent = TLMDCustomComboBox.dn.uq;
			}

			static eq()
			{
				vo = new eq();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomImageComboBox).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component AOwner)
			{
				return new TLMDCustomImageComboBox(AOwner);
			}
		} //    end of class eq
	} //    end of class TLMDCustomImageComboBox
}

#pragma warning restore 1591
