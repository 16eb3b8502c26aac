/*
 * Makes the Borland system and Classes units and ZALNETORBuffer run their class constructors, then
 * calls an empty Initialization.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORBuffer;

namespace ZALNETOR.Vcl.ZALNETORList
{
    public class Unit
    {
        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORBuffer.Unit).TypeHandle);
            Unit.Initialization();
        }

        public static void Initialization()
        {
        }
    }
}
