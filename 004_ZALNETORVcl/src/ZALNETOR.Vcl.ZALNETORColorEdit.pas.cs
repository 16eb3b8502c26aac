/*
 * Sets up a color edit and its labeled variant through nested descriptor classes. dr sits under
 * TLMDCustomBrowseEdit's nested class, and ds sits under dr. Each one creates its outer control
 * from an owner.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORColorEdit")]
	public partial class TLMDColorEdit : TLMDCustomBrowseEdit
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class dr : TLMDCustomBrowseEdit.ck
		{
			public dr()
			{
				FInstanceTypeHandle = typeof(TLMDColorEdit).TypeHandle;
				FClassParent = TLMDCustomBrowseEdit.ck.to;
			}

			static dr()
			{
				ut = new dr();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDColorEdit).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				// A fresh control is built on every call; nothing is cached or reused.
				return new TLMDColorEdit(aOwner);
			}
		} //    end of class dr
	} //    end of class TLMDColorEdit

	[TUnitName("ZALNETOR.Vcl.ZALNETORColorEdit")]
	public partial class TLMDLabeledColorEdit : TLMDColorEdit
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ds : TLMDColorEdit.dr
		{
			public ds()
			{
				FInstanceTypeHandle = typeof(TLMDLabeledColorEdit).TypeHandle;
				// The parent link is the dr instance that dr's static constructor stored in ut.
				// Reading ut runs that constructor first if it has not run, so the chain from ds
				// to dr to ck.to is built in order.
				FClassParent = TLMDColorEdit.dr.ut;
			}

			static ds()
			{
				uu = new ds();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledColorEdit).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component AOwner)
			{
				// This builds a TLMDLabeledColorEdit and not its base TLMDColorEdit, because the
				// override in ds replaces the one in dr.
				return new TLMDLabeledColorEdit(AOwner);
			}
		} //    end of class ds
	} //    end of class TLMDLabeledColorEdit
}

#pragma warning restore 1591
