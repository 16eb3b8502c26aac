/*
 * Five byte save formats, spfDefault 0 through spf16bit 4; default(T) is spfDefault.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDSavePixelFormat : byte
	{
		spfDefault = 0,
		spfMono,
		spf4bit,
		spf8bit,
		spf16bit
	}
}
