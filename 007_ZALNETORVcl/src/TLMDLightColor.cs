/*
 * Seven byte colour choices, lcNone 0 through lcPurple 6; default(T) is lcNone.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDLightColor : byte
	{
		lcNone = 0,
		lcBlue,
		lcRed,
		lcGreen,
		lcYellow,
		lcMarine,
		lcPurple
	}
}
