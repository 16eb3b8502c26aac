using System;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl.ZALNETORGraphUtils;

namespace ZALNETOR.Vcl.ZALNETORGraphUtils
{
	/// <summary>
	/// delphi TColorRGB = record
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 1 )]
	public struct TColorRGB
	{
		/// <summary>
		/// Fields are packed with no padding, so the struct is exactly four bytes in R, G, B, A
		/// order.
		/// </summary>
		public byte R; //1
		public byte G; //1
		public byte B; //1
		public byte A; //1
	}

	/// <summary>
	/// delphi TColorBGRA = record
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 1 )]
	public struct TColorBGRA
	{
		/// <summary>
		/// delphi Blue: Byte;
		/// </summary>
		public byte Blue; //1
		/// <summary>
		/// delphi Green: Byte;
		/// </summary>
		public byte Green; //1
		/// <summary>
		/// delphi Red: Byte;
		/// </summary>
		public byte Red; //1
		/// <summary>
		/// delphi Alpha: Byte;
		/// </summary>
		public byte Alpha; //1
	}
	/// <summary>
	/// delphi TLMDWhereRect = record
	/// </summary>
	[StructLayout( LayoutKind.Sequential, Pack = 8 )]
	public struct TLMDWhereRect
	{
		/// <summary>
		/// Sequential layout keeps the four rectangles in this order, each a full TRect.
		/// </summary>
		public TRect CompleteRect;
		public TRect TextRect;
		public TRect GlyphRect;
		public TRect ArrowRect;
	}
}
