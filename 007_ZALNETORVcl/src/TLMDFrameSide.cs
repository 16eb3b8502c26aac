/*
 * Four byte values naming frame sides: fsBottom 0, fsLeft 1, fsRight 2, fsTop 3.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORGraph")]
	public enum TLMDFrameSide : byte
	{
		fsBottom = 0,
		fsLeft,
		fsRight,
		fsTop
	}
}
