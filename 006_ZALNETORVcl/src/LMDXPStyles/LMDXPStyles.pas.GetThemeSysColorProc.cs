/*
 * Delegate returning a uint color value directly for a theme and color index.
 */
namespace ZALNETOR.Vcl.LMDXPStyles
{
	public delegate uint GetThemeSysColorProc(int Theme, int iColorId);
}
