/*
 * Byte enum with two choices, fdapBottom as 0 and fdapTop as 1; default(T) gives fdapBottom.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public enum TLMDFileDialogAddPlace : byte
	{
		fdapBottom = 0,
		fdapTop
	}
}
