/*
 * Initializes the units the mini HTML editor form depends on and converts VCL colours to six-digit
 * hex text. The static constructor runs the type initializers of the RTL, the VCL control, dialog,
 * action and clipboard units, and ZALNETORProcs and ZALNETORUtils, then calls the empty
 * Initialize. The public static field has the form's type, and nothing in this class assigns it.
 */
using System.ComponentModel;
using System.Drawing;
using Borland.Delphi;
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
		/// Dependencies are brought up in the listed order and Initialize runs after all of them. A
		/// call to any static member here, such as ZALNETORColorToRGB, triggers this constructor
		/// first.
		/// </summary>
		static pLMDHTMLEditDlg()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(pLMDHTMLEditDlg).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Graphics.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Dialogs.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Menus.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ImgList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdActns.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ActnList.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ComCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Buttons.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.StdCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.ExtCtrls.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.TypInfo.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Variants.Unit).TypeHandle);
			// The library's ZALNETORProcs and ZALNETORUtils and the VCL Consts and Clipbrd units
			// are initialized after the standard VCL set.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Consts.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Clipbrd.Unit).TypeHandle);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
			Initialize();
		}
		/// <summary>
		/// Returns the colour as RRGGBB hex text with no '#' prefix. TColor keeps red in the low
		/// byte, so the bytes must be reordered: for $00804020, red is $20, green $40 and blue $80,
		/// which gives "204080".
		/// </summary>
		internal static string ZALNETORColorToRGB(TColor aValue)
		{
			string Result = default;
			int LCol = 0;
			// ColorToRGB turns a system colour, stored as a negative TColor, into the RGB value
			// currently in use. A plain RGB colour comes back unchanged.
			LCol = Borland.Vcl.Graphics.Unit.ColorToRGB(aValue);
			// GetRValue, GetGValue and GetBValue read the low, middle and high bytes. IntToHex
			// with 2 digits pads each byte, so 10 becomes "0A" and every result has exactly six
			// characters.
			Result = Borland.Vcl.SysUtils.Unit.IntToHex(Borland.Vcl.Units.Windows.GetRValue((uint)LCol), 2) + Borland.Vcl.SysUtils.Unit.IntToHex(Borland.Vcl.Units.Windows.GetGValue((uint)LCol), 2) + Borland.Vcl.SysUtils.Unit.IntToHex(Borland.Vcl.Units.Windows.GetBValue((uint)LCol), 2);
			return Result;
		}
		/// <summary>
		/// The body is empty, so a call only makes sure the static constructor has run.
		/// </summary>
		public static void Initialize() {}
		private class UnitTypes
		{
			private ZALNETOR.Vcl.TfrmZALNETORMiniHTMLEditor TfrmZALNETORMiniHTMLEditor;
		}
	}
}
