/*
 * Handler signature given a SourceName string marked TLMDString and a ref TPicture Image that the
 * handler can assign for the caller to read.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Graphics;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDHTMLUnit")]
	public delegate void TLMDHTMLImageNeededEvent(object Sender, [TLMDString] string SourceName, ref TPicture Image);
}
