/*
 * Declares byte-backed enumerations for track bar thumb style, tick placement, tick drawing and
 * focus display.
 */
namespace ZALNETOR.Vcl
{
	public enum TLMDThumbStyle : byte
	{
		tsStandard,
		tsCustom,
	}
	public enum TLMDTickMarks : byte
	{
		tmBoth,
		tmBottomRight,
		tmTopLeft,
	}
	public enum TLMDTickStyle : byte
	{
		tsAuto,
		tsOwnerDraw,
		tsNone,
	}
	public enum TLMDTrackBarFocusStyle : byte
	{
		tbFocus,
		tbInvisibleFocus,
		tbNoFocus,
	}
}
