using System.ComponentModel;
using System.Drawing;
using Borland.Delphi;
using __Special = Borland.Delphi.Special;
using Borland.Delphi.System;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Menus;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Consts;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Clipbrd;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;
using Borland.Vcl.ActnList;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Buttons;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.BaseImageCollection;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Forms;
using Borland.Vcl.StdActns;
using Borland.Vcl.Variants;
using Borland.Vcl.TypInfo;
using ZALNETOR.Vcl;
using __DLStub;
using ZALNETOR.Vcl.Dialogs;


namespace ZALNETOR.Vcl.Units
{
	/// <summary>ZALNETOR MiniHTML Editor Dlg</summary>
	public sealed class pLMDHTMLEditDlg
	{
		/// <summary>Mini HTML Editor</summary>
		public static ZALNETOR.Vcl.TfrmZALNETORMiniHTMLEditor frmZALNETORMiniHTMLEditor;
		/// <summary>
		/// Initializes the VCL controls, actions, clipboard and utility units that the mini HTML
		/// editor form depends on, before this unit's own setup.
		/// </summary>
		static pLMDHTMLEditDlg()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pLMDHTMLEditDlg).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Messages).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.SysUtils).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Classes).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Graphics).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Controls).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Forms).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Dialogs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Menus).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ImgList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdActns).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ActnList).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ComCtrls).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Buttons).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.StdCtrls).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.ExtCtrls).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.TypInfo).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Variants).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Consts).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Clipbrd).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
			Initialize();
		}
		/// <summary>
		/// Returns the color as six uppercase hex digits in RRGGBB order, suitable for HTML.
		/// ColorToRGB first resolves system colors to their current RGB value. For example, red
		/// 255, green 128, blue 0 gives "FF8000".
		/// </summary>
		internal static string ZALNETORColorToRGB(TColor aValue)
		{
			string Result = default;
			int LCol = 0;
			LCol = Borland.Vcl.Units.Graphics.ColorToRGB(aValue);
			// A TColor stores red in its low byte, so the channels are pulled out one at a time
			// and reordered. Padding each to 2 digits keeps the string at exactly 6 characters,
			// with 0 written as "00".
			Result = Borland.Vcl.Units.SysUtils.IntToHex(Borland.Vcl.Units.Windows.GetRValue((uint)LCol), 2) + Borland.Vcl.Units.SysUtils.IntToHex(Borland.Vcl.Units.Windows.GetGValue((uint)LCol), 2) + Borland.Vcl.Units.SysUtils.IntToHex(Borland.Vcl.Units.Windows.GetBValue((uint)LCol), 2);
			return Result;
		}
		public static void Initialize() {}
		private class UnitTypes
		{
			private ZALNETOR.Vcl.TfrmZALNETORMiniHTMLEditor TfrmZALNETORMiniHTMLEditor;
		}
	}
}
