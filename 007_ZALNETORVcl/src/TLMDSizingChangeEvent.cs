/*
 * Handler signature given three ushort values, xsize, ysize and flag, each limited to 0 through
 * 65535.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFormPersistent")]
	public delegate void TLMDSizingChangeEvent(object Sender, ushort xsize, ushort ysize, ushort flag);
}
