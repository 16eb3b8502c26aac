/*
 * Builds nested descriptor classes for three list box types. du sits under
 * TLMDCustomDerivedImageListBox's nested class, and both dv and dw derive from du. Each static
 * constructor keeps one instance in its own field and then runs the outer type's static
 * constructor. Each factory override creates the matching control for a Component owner.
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomColorListBox")]
	public partial class TLMDCustomColorListBox : TLMDCustomDerivedImageListBox
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class du : TLMDCustomDerivedImageListBox.cu
		{
			public du()
			{
				FInstanceTypeHandle = typeof(TLMDCustomColorListBox).TypeHandle;
				// Reads tz from cu, which runs cu's static constructor first if it has not yet
				// run.
				FClassParent = TLMDCustomDerivedImageListBox.cu.tz;
			}

			static du()
			{
				uv = new du();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomColorListBox).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component AOwner)
			{
				// TLMDCustomColorListBox is not abstract, so this factory can build an instance
				// directly. The ext combo's factory cannot do this.
				return new TLMDCustomColorListBox(AOwner);
			}
		} //    end of class du
	} //    end of class TLMDCustomColorListBox

	[TUnitName("ZALNETOR.Vcl.ZALNETORColorListBox")]
	public partial class TLMDColorListBox : TLMDCustomColorListBox
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class dv : TLMDCustomColorListBox.du
		{
			public dv()
			{
				FInstanceTypeHandle = typeof(TLMDColorListBox).TypeHandle;
				// Points at uv, the du instance made by du's static constructor. Reading uv runs
				// that constructor first if it has not yet run.
				FClassParent = TLMDCustomColorListBox.du.uv;
			}

			static dv()
			{
				uw = new dv();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDColorListBox).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component AOwner)
			{
				return new TLMDColorListBox(AOwner);
			}
		} //    end of class dv
	} //    end of class TLMDColorListBox

	[TUnitName("ZALNETOR.Vcl.ZALNETORColorListBox")]
	public partial class TLMDLabeledColorListBox : TLMDCustomColorListBox
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class dw : TLMDCustomColorListBox.du
		{
			public dw()
			{
				FInstanceTypeHandle = typeof(TLMDLabeledColorListBox).TypeHandle;
				// This is the same parent as dv. The labeled list box and the plain list box both
				// hang off uv, so they are siblings and neither derives from the other.
				FClassParent = TLMDCustomColorListBox.du.uv;
			}

			static dw()
			{
				ux = new dw();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDLabeledColorListBox).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component AOwner)
			{
				return new TLMDLabeledColorListBox(AOwner);
			}
		} //    end of class dw
	} //    end of class TLMDLabeledColorListBox
}

#pragma warning restore 1591
