/*
 * Declares Unicode helper types: replace flags, conversion modes and results, the general
 * categories as ordinals and as a flag set, and UTF-7 encoder states.
 */
namespace ZALNETOR.Vcl.ZALNETORUnicode {
using System.Runtime.InteropServices;

using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.ZALNETORTypes;

using System;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;

public enum TWideReplaceFlag : byte {
  wrfReplaceAll,
  wrfIgnoreCase
}
public enum ConversionFlags : byte {
  strictConversion,
  lenientConversion
}
public enum ConversionResult : byte {
  conversionOK,
  sourceExhausted,
  targetExhausted,
  sourceIllegal
}
/// <summary>
/// Each bit is 1 shifted by the TLMDUnicodeCategory ordinal, so ukNd (8) is 256 and ukCn (29) is
/// 536870912. With thirty members the set cannot fit in a byte and is based on uint.
/// </summary>
[Flags]
[Serializable]
[TSetElementTypeAttribute(typeof(TLMDUnicodeCategory))]
public enum TLMDUnicodeCategories : uint {
  ukLu = 1,
  ukLl = 2,
  ukLt = 4,
  ukLm = 8,
  ukLo = 16,
  ukMn = 32,
  ukMc = 64,
  ukMe = 128,
  ukNd = 256,
  ukNl = 512,
  ukNo = 1024,
  ukPc = 2048,
  ukPd = 4096,
  ukPs = 8192,
  ukPe = 16384,
  ukPi = 32768,
  ukPf = 65536,
  ukPo = 131072,
  ukSm = 262144,
  ukSc = 524288,
  ukSk = 1048576,
  ukSo = 2097152,
  ukZs = 4194304,
  ukZl = 8388608,
  ukZp = 16777216,
  ukCc = 33554432,
  ukCf = 67108864,
  ukCs = 134217728,
  ukCo = 268435456,
  ukCn = 536870912
}
public enum TLMDUnicodeCategory : byte {
  ukLu,
  ukLl,
  ukLt,
  ukLm,
  ukLo,
  ukMn,
  ukMc,
  ukMe,
  ukNd,
  ukNl,
  ukNo,
  ukPc,
  ukPd,
  ukPs,
  ukPe,
  ukPi,
  ukPf,
  ukPo,
  ukSm,
  ukSc,
  ukSk,
  ukSo,
  ukZs,
  ukZl,
  ukZp,
  ukCc,
  ukCf,
  ukCs,
  ukCo,
  ukCn
}
/// <summary>
/// wrfIgnoreCase takes the next value, 2, which is also 1 shifted by its TWideReplaceFlag ordinal,
/// so both flags set together give 3.
/// </summary>
[Flags]
[Serializable]
[TSetElementTypeAttribute(typeof(TWideReplaceFlag))]
public enum TWideReplaceFlags : byte {
  wrfReplaceAll = 1,
  wrfIgnoreCase
}
internal enum TLMDUTF7EncoderState : byte {
  uesDirect,
  uesOptional,
  uesFull
}
[StructLayout(LayoutKind.Auto)]
internal struct Utf7TailLocals {
  public uint LTail;
  public int LTailLen;
}
} // namespace ZALNETOR.Vcl.ZALNETORUnicode
