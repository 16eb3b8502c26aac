/*
 * Declares an undo record that holds old and new text with selection and length fields, and a
 * set-type marker whose elements are AnsiChar.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORBaseEdit
{
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct TLMDUndoRecord
	{
		public string newText;
		
		public string oldText;
		
		public int selstart;
		
		public int sellength;
		
		public int newlength;
		
		public int current;
		#pragma warning disable 1591
		
		/// <summary>
		/// Runs the unit's class constructor before this struct is first used.
		/// </summary>
		static TLMDUndoRecord()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
		}
		#pragma warning restore 1591
	}
	[TSetElementType(typeof(AnsiChar))]
	public class TLMDDelimiters : TUniqueTypeModifier
	{
		public TLMDDelimiters()
		{
		}
	}
}
