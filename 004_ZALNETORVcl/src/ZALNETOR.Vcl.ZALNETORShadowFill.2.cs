/*
 * Declares a byte-backed enumeration of three shadow fill styles.
 */
namespace ZALNETOR.Vcl
{
	public enum TLMDShadowFillStyle : byte
	{
		sfNone,
		sfShadow,
		sfFullShadow,
	}
}
