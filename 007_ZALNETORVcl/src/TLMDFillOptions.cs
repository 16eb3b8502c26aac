/*
 * Flags set over TLMDFillOption in one byte: foFillInner 0x1, foQuickDraw 0x2, foGrUseBitmap 0x4;
 * all three together make 0x7, none make 0.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using System;
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Delphi.System;

	[Serializable]
	[Flags]
	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFillObject")]
	[TSetElementTypeAttribute(typeof(global::ZALNETOR.Vcl.TLMDFillOption))]
	public enum TLMDFillOptions : byte
	{
		foFillInner = 0x1,
		foQuickDraw = 0x2,
		foGrUseBitmap = 0x4
	}
}
