/*
 * Three consecutive uint values: TS_MIN is 0, TS_TRUE is 1 and TS_DRAW is 2.
 */
namespace ZALNETOR.Vcl.LMDXPStyles
{
	public enum THEMESIZE : uint
	{
		TS_MIN = 0,
		TS_TRUE = TS_MIN + 1,
		TS_DRAW = TS_TRUE + 1
	}
}
