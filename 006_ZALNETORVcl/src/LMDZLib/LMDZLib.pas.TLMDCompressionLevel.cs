/*
 * Four byte levels, from clNone at 0 up to clMax at 3.
 */
namespace ZALNETOR.Vcl.LMDZLib
{
	public enum TLMDCompressionLevel : byte
	{
		clNone = 0,
		clFastest = 1,
		clDefault = 2,
		clMax = 3
	}
}
