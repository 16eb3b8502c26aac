/*
 * Delegate taking state and flush by ref, so both can change, and returning a byte.
 */
namespace ZALNETOR.Vcl.LMDZCompressUnit
{
	public delegate byte compress_func(ref internal_state_s s, ref int flush);
}
