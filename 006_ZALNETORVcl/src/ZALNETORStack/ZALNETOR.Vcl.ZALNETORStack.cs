/*
 * Makes the Borland system unit and ZALNETORDynLIFOBuffer run their class constructors, then calls
 * an empty Initialization.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi.System;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORDynLIFOBuffer;

namespace ZALNETOR.Vcl.ZALNETORStack
{
    public class Unit
    {
        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORDynLIFOBuffer.Unit).TypeHandle);
            Unit.Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
