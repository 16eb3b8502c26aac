/*
 * Handler signature with no sender, taking only an int RowNum.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORBmp")]
	public delegate void TLMDProgressEvent(int RowNum);
}
