/*
 * Links TLMDCustomNImage to nested class fa, derived from TLMDBaseImage.bz. A single fa is kept in
 * vy, and then the image type's initializer is run. The factory constructs the image control for
 * an owner.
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

#pragma warning disable 1591

namespace ZALNETOR.Vcl
{
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomNImage")]
	public partial class TLMDCustomNImage : TLMDBaseImage
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class fa : TLMDBaseImage.bz
		{
			public fa()
			{
				FInstanceTypeHandle = typeof(TLMDCustomNImage).TypeHandle;
				// This is the same parent td as TLMDCustomLImage's class es.
				FClassParent = TLMDBaseImage.bz.td;
			}

			static fa()
			{
				vy = new fa();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomNImage).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component AOwner)
			{
				// A new image control is built on every call.
				return new TLMDCustomNImage(AOwner);
			}
		} //    end of class fa
	} //    end of class TLMDCustomNImage
}

#pragma warning restore 1591
