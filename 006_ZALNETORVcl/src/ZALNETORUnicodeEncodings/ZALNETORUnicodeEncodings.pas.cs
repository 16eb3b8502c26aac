/*
 * Enumerates named code page and Unicode encodings, ending with neUndefined, and holds a struct
 * with a single int field.
 */
using System.Runtime.InteropServices;

using Borland.Delphi.System;
using ZALNETOR.Vcl.ZALNETORUnicode;
using Borland.Vcl.Classes;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.ZALNETORUnicodeEncodings {
public enum TLMDNamedEncoding : byte {
  neACP,
  neOEMCP,
  neASCII,
  neUTF7,
  neUTF8,
  neUTF16LE,
  neUTF16BE,
  neUTF32LE,
  neUTF32BE,
  neUndefined
}
[StructLayout(LayoutKind.Auto)]
internal struct IndexLocals {
  public int i;
}
} // namespace ZALNETOR.Vcl.ZALNETORUnicodeEncodings
