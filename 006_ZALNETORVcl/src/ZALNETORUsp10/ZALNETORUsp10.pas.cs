/*
 * Declares justification kinds and per-character logical attributes for script text, the latter
 * once as ordinals and once as a byte of flags.
 */
using System;
using Borland.Delphi.System;
namespace ZALNETOR.Vcl.ZALNETORUsp10 {
public enum SCRIPT_JUSTIFY : byte {
  SCRIPT_JUSTIFY_NONE,
  SCRIPT_JUSTIFY_ARABIC_BLANK,
  SCRIPT_JUSTIFY_CHARACTER,
  SCRIPT_JUSTIFY_RESERVED1,
  SCRIPT_JUSTIFY_BLANK,
  SCRIPT_JUSTIFY_RESERVED2,
  SCRIPT_JUSTIFY_RESERVED3,
  SCRIPT_JUSTIFY_ARABIC_NORMAL,
  SCRIPT_JUSTIFY_ARABIC_KASHIDA,
  SCRIPT_JUSTIFY_ARABIC_ALEF,
  SCRIPT_JUSTIFY_ARABIC_HA,
  SCRIPT_JUSTIFY_ARABIC_RA,
  SCRIPT_JUSTIFY_ARABIC_BA,
  SCRIPT_JUSTIFY_ARABIC_BARA,
  SCRIPT_JUSTIFY_ARABIC_SEEN,
  SCRIPT_JUSTIFY_RESERVED4
}
public enum TScriptLogAttrs : byte {
  fSoftBreak,
  fWhiteSpace,
  fCharStop,
  fWordStop,
  fInvalid,
  fRes1,
  fRes2,
  fRes3
}
/// <summary>
/// Flag values are 1 shifted by the TScriptLogAttrs ordinal, so fWordStop (3) is 8, and the eight
/// flags together fill the whole byte as 255.
/// </summary>
[Flags]
[Serializable]
[TSetElementTypeAttribute(typeof(TScriptLogAttrs))]
public enum SCRIPT_LOGATTR : byte {
  fSoftBreak = 1,
  fWhiteSpace = 2,
  fCharStop = 4,
  fWordStop = 8,
  fInvalid = 16,
  fRes1 = 32,
  fRes2 = 64,
  fRes3 = 128
}
} // namespace ZALNETOR.Vcl.ZALNETORUsp10
