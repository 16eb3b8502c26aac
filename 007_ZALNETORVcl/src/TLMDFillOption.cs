/*
 * Byte enum of three fill options, ordinals 0 to 2, each the bit position of the matching
 * TLMDFillOptions member.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFillObject")]
	public enum TLMDFillOption : byte
	{
		foFillInner = 0,
		foQuickDraw,
		foGrUseBitmap
	}
}
