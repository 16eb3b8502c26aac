/*
 * Three byte values for an overwrite reply: forDefault 0, forAccept 1, forRefuse 2; a zeroed value
 * reads as forDefault.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORVistaDialogs")]
	public enum TLMDFileDialogOverwriteResponse : byte
	{
		forDefault = 0,
		forAccept,
		forRefuse
	}
}
