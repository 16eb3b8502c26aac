/*
 * Handler signature passing an HRef string, marked TLMDString, to the handler.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDHTMLUnit")]
	public delegate void TLMDHTMLLinkClickEvent(object Sender, [TLMDString] string HRef);
}
