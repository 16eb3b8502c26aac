/*
 * Defines the edit options twice: once as a plain ordinal enum, and once as a bit-flag set in
 * which each option has its own bit.
 */
using System;
namespace ZALNETOR.Vcl.ZALNETORBaseEdit
{
	public enum TLMDEditOption : byte
	{
		eoNarrowHeight,
		eoSuppressDefaultMenu,
	}

	/// <summary>
	/// The values 1 and 2 are ordinals 0 and 1 shifted into separate bits, so setting both options
	/// together gives 3.
	/// </summary>
	[Serializable]
	[Borland.Delphi.System.TSetElementType(typeof(TLMDEditOption))]
	[Flags]
	public enum TLMDEditOptions : byte
	{
		eoNarrowHeight = 1,
		eoSuppressDefaultMenu = 2
	}
}
