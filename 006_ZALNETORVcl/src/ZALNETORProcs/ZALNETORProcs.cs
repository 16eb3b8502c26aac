using System.Runtime.InteropServices;
using ZALNETOR.Vcl;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Microsoft.Win32;

namespace ZALNETOR.Vcl.ZALNETORProcs
{
  [StructLayout(LayoutKind.Auto)]
  internal struct RectListFrame
  {
    public TList list;
    public Borland.Vcl.Types.TRect inRect;
  }

  /// <summary>
  /// A rectangle for ZALNETORAlignRects: where it is, how it is aligned, and its order among the
  /// rectangles of the same alignment.
  /// </summary>
  [StructLayout(LayoutKind.Auto)]
  public struct TLMDAlignRect
  {
    public Borland.Vcl.Types.TRect rect;
    public TLMDRectAlignment align;
    public int index;
  }

  /// <summary>
  /// A rectangle held in one of ZALNETORAlignRects' lists, with the array slot it came from.
  /// </summary>
  internal class AlignItem
  {
    public TLMDAlignRect alignRect;
    public int index;
  }
  
  /// <summary>
  /// Upper bound 32781 is 14 above TBufferSize's 32767, leaving index room past the largest buffer
  /// size.
  /// </summary>
  [Borland.Delphi.System.TUnsignedSubrangeAttribute(0u,32781u,typeof(ushort))]
  [Borland.Delphi.System.TSubrangeAttribute]
  public enum TBufferIndex : ushort
  {
    MinValue = 0,
    MaxValue = 32781
  };
  
  /// <summary>
  /// 32767 is the largest signed 16-bit value.
  /// </summary>
  [Borland.Delphi.System.TUnsignedSubrangeAttribute(0u,32767u,typeof(ushort))]
  [Borland.Delphi.System.TSubrangeAttribute]
  public enum TBufferSize : ushort
  {
    MinValue = 0,
    MaxValue = 32767
  };
  
  /// <summary>
  /// TLMDCompressionType selects a compression/ decompression engine
  /// </summary>
  public enum TLMDCompressionType : byte
  {
    ctLZRW,
    ctZLib
  };
  
  /// <summary>
  /// Path prefix
  /// </summary>
  public enum TLMDPathPrefix : byte
  {
    ppWindows,
    ppSystem,
    ppProgram,
    ppFixed
  };
}
