/*
 * Pairs the TLMDCustomCheckListDlg dialog with nested class ed, derived from TLMDBaseDialog.bo.
 * ed's static constructor keeps one instance in vc before running the dialog type's initializer.
 * Its factory creates a dialog for a Component owner.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomCheckListDlg")]
	public partial class TLMDCustomCheckListDlg : TLMDBaseDialog
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ed : TLMDBaseDialog.bo
		{
			public ed()
			{
				FInstanceTypeHandle = typeof(TLMDCustomCheckListDlg).TypeHandle;
				// The parent link reads ss from TLMDBaseDialog.bo. This runs bo's static
				// constructor first if it has not yet run.
				FClassParent = TLMDBaseDialog.bo.ss;
			}

			static ed()
			{
				vc = new ed();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomCheckListDlg).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				return new TLMDCustomCheckListDlg(aOwner);
			}
		} //    end of class ed
	} //    end of class TLMDCustomCheckListDlg
}

#pragma warning restore 1591
