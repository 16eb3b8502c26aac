/*
 * Empty type carrying a TSetElementType attribute for byte.
 */
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORRegExpr {
    [TSetElementType(typeof(byte))]
    internal class TByteSetTypeModifier : TUniqueTypeModifier { }
}
