/*
 * Declares two byte-backed enumerations naming scroll bar orientation and thumb sizing mode.
 */
namespace ZALNETOR.Vcl
{
	public enum TLMDScrollBarKind : byte
	{
		skVertical,
		skHorizontal,
	}
	public enum TLMDThumbMode : byte
	{
		tmFixed,
		tmAuto,
	}
}
