/*
 * Byte-sized enumeration of five item kinds, bitmap through AVI, numbered 0 to 4.
 */
using Borland.Delphi;


namespace ZALNETOR.Vcl
{
	[Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.pZALNETORDsgnCPGetX")]
	public enum TLMDPathItemType : byte
	{
		piBitmap = 0,
		piWave = 1,
		piText = 2,
		piGeneric = 3,
		piAVI = 4,
	}
}
