/*
 * Handler signature for a drop: the sender, a file count fcount, x and y coordinates, and a
 * TStrings FileList.
 */
#pragma warning disable 1591

namespace ZALNETOR.Vcl {
	using Borland.Delphi;
	using Borland.Vcl;
	using Borland.Vcl.Classes;

	[global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.LMDFMDrop")]
	public delegate void TLMDFMDragDropEvent(object Sender, int fcount, int x, int y, TStrings FileList);
}
