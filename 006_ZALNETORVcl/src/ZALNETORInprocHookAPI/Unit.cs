using Borland.Delphi.System;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORSysIn;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.ZALNETORInprocHookAPI
{
    public class Unit
    {
        /// <summary>
        /// Forces the system, Windows, SysUtils and ZALNETORSysIn units to initialize, in this
        /// order, before the empty InitializeUnit runs.
        /// </summary>
        static Unit()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORSysIn.Unit).TypeHandle);
            InitializeUnit();
        }

        public static void InitializeUnit()
        {
        }
    }
}
