/*
 * Allocation callback taking app data, an item count and a size, and returning a byte array.
 */
namespace ZALNETOR.Vcl.LMDZCommonUnit
{
	public delegate byte[] TAlloc(byte[] AppData, int Items, int Size);
}
