/*
 * Parameterless delegate returning an unsigned 32-bit flags value for theme application
 * properties.
 */
namespace ZALNETOR.Vcl.LMDXPStyles
{
	public delegate uint GetThemeAppPropertiesProc();
}
