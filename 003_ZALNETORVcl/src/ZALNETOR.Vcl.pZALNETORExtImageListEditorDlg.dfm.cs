/*
 * Byte-sized choice between two image list classes: graphic list 0, PNG list 1.
 */
using Borland.Delphi;


namespace ZALNETOR.Vcl
{
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg")]
	public enum TLMDExtImageListClassType : byte
	{
		icGraphicList = 0,
		icPNGImageList = 1,
	}
}
