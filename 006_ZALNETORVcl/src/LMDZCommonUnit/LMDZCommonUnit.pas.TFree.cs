/*
 * Release callback receiving the app data and the byte block to free.
 */
namespace ZALNETOR.Vcl.LMDZCommonUnit
{
	public delegate void TFree(byte[] AppData, byte[] Block);
}
