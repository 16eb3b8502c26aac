/*
 * Defines shared basic types: byte order mark kinds, unit and percent ranges, package IDs, wait
 * outcomes, and event and window procedure delegates.
 */
namespace ZALNETOR.Vcl.ZALNETORTypes {
using Borland.Delphi.System;
using Borland.Vcl.Messages;
using System;

public enum TLMDBOM : byte {
  bomNone,
  bomUTF32BE,
  bomUTF32LE,
  bomUTF16BE,
  bomUTF16LE,
  bomUTF8
}
public delegate void TLMDIndexEvent(object Sender, int Index);
/// <summary>
/// One row of the package table ZALNETORPackageInfo: name, version and release date, as text.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
public struct j {
  public string Name;
  public string Version;
  public string ReleaseDate;
}
/// <summary>
/// unInches is pinned to 1 so each member keeps its TLMDUnits ordinal. The attributes record the
/// range 1 to 3, which leaves out unPoints.
/// </summary>
[TSubrangeAttribute]
[TUnsignedSubrangeAttribute((int)TLMDUnits.unInches, (int)TLMDUnits.unAuto, typeof(TLMDUnits))]
public enum TLMDMeasureUnits : byte {
  unInches = 1,
  unMillimeters,
  unAuto
}
public enum TLMDPackageID : byte {
  pi_ZALNETOR_BAR,
  pi_ZALNETOR_CHART,
  pi_ZALNETOR_CORE,
  pi_ZALNETOR_DESIGN,
  pi_ZALNETOR_ELCORE,
  pi_ZALNETOR_ELPRO,
  pi_ZALNETOR_FX,
  pi_ZALNETOR_IDE,
  pi_ZALNETOR_LEGACY,
  pi_ZALNETOR_LOG,
  pi_ZALNETOR_PARSE,
  pi_ZALNETOR_PLUGIN,
  pi_ZALNETOR_PRINT,
  pi_ZALNETOR_RTF,
  pi_ZALNETOR_RTL,
  pi_ZALNETOR_RTLX,
  pi_ZALNETOR_SCRIPT,
  pi_ZALNETOR_SEARCH,
  pi_ZALNETOR_SHELL,
  pi_ZALNETOR_STORAGE,
  pi_ZALNETOR_SYNTAX,
  pi_ZALNETOR_SYS,
  pi_ZALNETOR_TOOLS,
  pi_ZALNETOR_TXT,
  pi_ZALNETOR_WEB
}
/// <summary>
/// Only the bounds 0 and 100 are named. The attributes mark the type as a byte subrange, so a value
/// in between, such as (TLMDPercent)50, lies in range though it has no name.
/// </summary>
[TSubrangeAttribute]
[TUnsignedSubrangeAttribute((int)TLMDPercent.MinValue, (int)TLMDPercent.MaxValue, typeof(byte))]
public enum TLMDPercent : byte {
  MinValue = 0,
  MaxValue = 100
}
public enum TLMDUnits : byte {
  unPoints,
  unInches,
  unMillimeters,
  unAuto
}
public enum TLMDWaitStatus : byte {
  wsAbandoned,
  wsSignaled,
  wsTimeout,
  wsFailed
}
/// <summary>
/// The message is passed by ref, so the handler can write a result back into the caller's TMessage.
/// </summary>
public delegate void TLMDWndMethod(ref TMessage Message);
} // namespace ZALNETOR.Vcl.ZALNETORTypes
