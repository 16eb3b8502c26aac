/*
 * Attaches nested class es to TLMDCustomLImage, under TLMDBaseImage.bz. es is made once into vq
 * ahead of the image type's initializer. Its factory constructs an image control for a Component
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
	[TUnitName("ZALNETOR.Vcl.ZALNETORCustomLImage")]
	public partial class TLMDCustomLImage : TLMDBaseImage
	{
		[CLSCompliant(false), ComVisible(false)]
		public new partial class es : TLMDBaseImage.bz
		{
			public es()
			{
				FInstanceTypeHandle = typeof(TLMDCustomLImage).TypeHandle;
				// TLMDCustomNImage's class fa takes this same parent td, so the two image classes
				// are siblings.
				FClassParent = TLMDBaseImage.bz.td;
			}

			static es()
			{
				vq = new es();
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TLMDCustomLImage).TypeHandle);
			}

			// VTable
			public override object __n44d8890f883820620ec58307(Component AOwner)
			{
				return new TLMDCustomLImage(AOwner);
			}
		} //    end of class es
	} //    end of class TLMDCustomLImage
}

#pragma warning restore 1591
