/*
 * Makes the Borland system unit and ZALNETORDynFIFOBuffer run their class constructors, then calls
 * an empty Initialization.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi.System;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORDynFIFOBuffer;

namespace ZALNETOR.Vcl.ZALNETORQueue
{
    public class Unit
    {
        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORDynFIFOBuffer.Unit).TypeHandle);
            Unit.Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
