/*
 * Declares a sequential-layout record pairing a string with one replacement character; its static
 * constructor runs the class constructor of the namespace's Unit type before the struct is first
 * used.
 */
using Borland.Delphi;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORGlyph;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORTypes;
using System.Runtime.InteropServices;
namespace ZALNETOR.Vcl.LMDHTMLUnit
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	internal struct TLMDHTMLSpecialChar
	{
		public string spChar;
		public char spRepl;
		static TLMDHTMLSpecialChar()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
	}
}
