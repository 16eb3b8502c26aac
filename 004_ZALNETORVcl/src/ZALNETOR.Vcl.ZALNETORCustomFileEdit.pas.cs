/*
 * Attaches nested class em to TLMDCustomFileEdit, deriving from TLMDCustomBrowseEdit.ck. em's
 * static constructor places one instance in vl and then runs the file edit's initializer. The
 * factory creates a file edit for a given owner.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomFileEdit")]
	public partial class TLMDCustomFileEdit : TLMDCustomBrowseEdit
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class em : TLMDCustomBrowseEdit.ck
		{
			public em()
			{
				FInstanceTypeHandle = typeof(TLMDCustomFileEdit).TypeHandle;
				// This is the same parent as TLMDColorEdit's class dr, so the file edit and the
				// color edit are siblings under the browse edit.
				FClassParent = TLMDCustomBrowseEdit.ck.to;
			}

			static em()
			{
				vl = new em();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomFileEdit).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				return new TLMDCustomFileEdit(aOwner);
			}
		} //    end of class em
	} //    end of class TLMDCustomFileEdit
}

#pragma warning restore 1591
