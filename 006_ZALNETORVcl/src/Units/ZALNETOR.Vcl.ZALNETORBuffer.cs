/*
 * Declares the buffer unit's stream tag string and its start-up hook, which brings up the units it
 * depends on before calling the empty InitializeBuffer.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORBuffer
    {
        /// <summary>
        /// A public const is compiled into the code that reads it, so changing this tag requires
        /// rebuilding those assemblies.
        /// </summary>
        public const string buffer_type = "@ZALNETORBufferStream-V0.1@";

        /// <summary>
        /// Runs the RTL, Classes, ZALNETORObject and ZALNETORProcs start-up before the buffer unit's
        /// own initialisation.
        /// </summary>
        static ZALNETORBuffer()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBuffer).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
            InitializeBuffer();
        }

        /// <summary>
        /// Its body is empty, so the static constructor's final call adds no work.
        /// </summary>
        public static void InitializeBuffer()
        {
        }
    }
}
