/*
 * Makes the Borland system, Classes, SysUtils and Windows units and the ZALNETOR intfZALNETORBase,
 * Procs and Types units run their class constructors, then calls an empty Initialization.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.intfZALNETORBase;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORTypes;

namespace ZALNETOR.Vcl.ZALNETORThreads
{
    public class Unit
    {
        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.intfZALNETORBase.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORProcs.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORTypes.Unit).TypeHandle);
            Unit.Initialization();
        }

        /// <summary>
        /// No body, so constructing this class has no effect beyond the dependency calls.
        /// </summary>
        public static void Initialization()
        {
        }
    }
}
