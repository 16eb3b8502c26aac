/*
 * Mirrors THEMESIZE member for member, so a cast between the two keeps each value.
 */
namespace ZALNETOR.Vcl.LMDXPStyles
{
	public enum TLMDThemeSize : uint
	{
		tsMin = (uint)THEMESIZE.TS_MIN,
		tsTrue = (uint)THEMESIZE.TS_TRUE,
		tsDraw = (uint)THEMESIZE.TS_DRAW
	}
}
