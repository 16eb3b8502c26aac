/*
 * Byte-sized enumeration of five path item kinds, numbered 0 to 4 in the declared order.
 */
namespace ZALNETOR.Vcl.pZALNETORDsgnCPGetX
{
  public enum TLMDPathItemType : byte
    {
    piBitmap, piWave, piText, piGeneric, piAVI
  }
}
