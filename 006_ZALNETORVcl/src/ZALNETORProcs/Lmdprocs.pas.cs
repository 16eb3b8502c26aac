/*
 * Defines a rectangle alignment and the system menu entries, once as ordinals and once as flags.
 */
namespace ZALNETOR.Vcl.ZALNETORProcs {
using System;
using Borland.Delphi.System;
public enum TLMDRectAlignment : byte {
  raLeft,
  raCenter,
  raRight
}
/// <summary>
/// Each flag is 1 shifted left by the matching TLMDSysMenuEntry ordinal, so smClose (5) is 32 and
/// smMove plus smClose is 34.
/// </summary>
[Flags]
[Serializable]
[TSetElementTypeAttribute(typeof(TLMDSysMenuEntry))]
public enum TLMDSysMenuEntries : byte {
  smRestore = 1,
  smMove = 2,
  smSize = 4,
  smMinimize = 8,
  smMaximize = 16,
  smClose = 32,
  smSwitch = 64
}
public enum TLMDSysMenuEntry : byte {
  smRestore,
  smMove,
  smSize,
  smMinimize,
  smMaximize,
  smClose,
  smSwitch
}
} // namespace ZALNETOR.Vcl.ZALNETORProcs
