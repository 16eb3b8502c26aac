/*
 * Gives TLMDComboBox a nested descriptor class dz under TLMDCustomComboBox.dn. Its static
 * constructor stores one dz in uy and then runs TLMDComboBox's static constructor. Its factory
 * builds a combo box for an owner.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORComboBox")]
	public partial class TLMDComboBox : TLMDCustomComboBox
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class dz : TLMDCustomComboBox.dn
		{
			public dz()
			{
				FInstanceTypeHandle = typeof(TLMDComboBox).TypeHandle;
				// The parent link is dn's stored instance uq. TLMDCustomImageComboBox's class eq
				// uses the same one.
				FClassParent = TLMDCustomComboBox.dn.uq;
			}

			static dz()
			{
				uy = new dz();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDComboBox).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				return new TLMDComboBox(aOwner);
			}
		} //    end of class dz
	} //    end of class TLMDComboBox
}

#pragma warning restore 1591
