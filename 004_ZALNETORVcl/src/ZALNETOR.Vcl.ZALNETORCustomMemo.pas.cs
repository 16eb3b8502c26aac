/*
 * Gives TLMDCustomMemo a nested class ex under TLMDBaseEdit.bs. ex stores one instance in vv
 * before running the memo type's initializer. Its factory builds a memo for a Component owner.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomMemo")]
	public partial class TLMDCustomMemo : TLMDBaseEdit
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ex : TLMDBaseEdit.bs
		{
			public ex()
			{
				FInstanceTypeHandle = typeof(TLMDCustomMemo).TypeHandle;
				// Reads sw from bs, which runs bs's static constructor first if it has not yet
				// run.
				FClassParent = TLMDBaseEdit.bs.sw;
			}

			static ex()
			{
				vv = new ex();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomMemo).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				return new TLMDCustomMemo(aOwner);
			}
		} //    end of class ex
	} //    end of class TLMDCustomMemo
}

#pragma warning restore 1591
