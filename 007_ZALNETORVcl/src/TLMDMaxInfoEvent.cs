/*
 * Handler signature with four ref ints, xpos, ypos, MaxWidth and MaxHeight, so the handler can
 * overwrite each for the caller.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORFormPersistent")]
	public delegate void TLMDMaxInfoEvent(object Sender, ref int xpos, ref int ypos, ref int MaxWidth, ref int MaxHeight);
}
