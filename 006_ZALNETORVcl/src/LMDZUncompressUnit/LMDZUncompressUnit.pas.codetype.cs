/*
 * Three consecutive byte values: CODES is 0, LENS is 1 and DISTS is 2.
 */
namespace ZALNETOR.Vcl.LMDZUncompressUnit
{
	internal enum codetype : byte
	{
		CODES = 0,
		LENS = CODES + 1,
		DISTS = LENS + 1
	}
}
