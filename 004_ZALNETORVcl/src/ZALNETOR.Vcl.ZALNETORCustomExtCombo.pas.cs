/*
 * Gives the abstract TLMDCustomExtCombo a nested class ej under TLMDCustomMaskEdit.ei. ej is
 * created once into vi and still records the type handle and parent link. Its factory yields no
 * object.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomExtCombo")]
	public abstract partial class TLMDCustomExtCombo : TLMDCustomMaskEdit
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class ej : TLMDCustomMaskEdit.ei
		{
			public ej()
			{
				FInstanceTypeHandle = typeof(TLMDCustomExtCombo).TypeHandle;
				FClassParent = TLMDCustomMaskEdit.ei.vh;
			}

			static ej()
			{
				vi = new ej();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomExtCombo).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component aOwner)
			{
				// TLMDCustomExtCombo is abstract and cannot be constructed, so callers get null
				// and must check for it before using the result.
				return null;
			}
		} //    end of class ej
	} //    end of class TLMDCustomExtCombo
}

#pragma warning restore 1591
