/*
 * Declares an empty class deriving from TUniqueTypeModifier, with only a parameterless
 * constructor.
 */
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.ZALNETORApplicationCtrl
{
    public class p : TUniqueTypeModifier
    {
        public p() { }
    }
}
