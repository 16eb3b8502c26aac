/*
 * Keeps its own six-byte header marker, built the same way as the one in ZALNETORLogMessage.Unit;
 * its static constructor then calls au, which is empty.
 */
namespace ZALNETOR.Vcl.ZALNETORLogServer
{
  public class Unit
  {
    public static byte[] CHeaderMarker;

    static Unit()
    {
      byte[] CArray = new byte[6];
      CArray[0] = (byte)'L';
      CArray[1] = (byte)'M';
      CArray[2] = (byte)'D';
      CArray[3] = (byte)'L';
      CArray[4] = (byte)'O';
      CArray[5] = (byte)'G';
      CHeaderMarker = CArray;
      au();
    }

    public static void au()
    {
    }
  }
}
