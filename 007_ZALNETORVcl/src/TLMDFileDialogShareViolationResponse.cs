/*
 * Three byte replies for a share violation: fsrDefault 0, fsrAccept 1, fsrRefuse 2; default(T) is
 * fsrDefault.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public enum TLMDFileDialogShareViolationResponse : byte
	{
		fsrDefault = 0,
		fsrAccept,
		fsrRefuse
	}
}
