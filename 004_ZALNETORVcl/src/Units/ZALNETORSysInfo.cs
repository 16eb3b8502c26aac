/*
 * Runs the static setup of the units the system information type relies on, in the listed order,
 * before ZALNETORSysInfo calls the empty afi. These include the Windows, SysUtils, printers and
 * forms units, ZALNETORSysIn and LMDCPUInfoObject. TypeRefs declares a TLMDSysInfo field, which
 * links that type to this unit.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORSysInfo
    {
        static ZALNETORSysInfo()
        {
          // On the thread that is already running this constructor, this call returns immediately
          // without effect.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORSysInfo).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Windows).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Classes.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.SysUtils.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
          // ZALNETORSysIn and LMDCPUInfoObject are initialized after the core VCL units and
          // ZALNETORTypes, and before ZALNETORCustomComponent and the printer and forms units.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORSysIn).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (LMDCPUInfoObject).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomComponent).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Printers.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Forms.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORProcs).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Types.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORObject).TypeHandle);
          ZALNETORSysInfo.afi();
        }

        /// <summary>
        /// Empty; calling it from outside triggers the static constructor above if needed.
        /// </summary>
        public static void afi()
        {
        }

        private static class TypeRefs
        {
          private static TLMDSysInfo TLMDSysInfo;
        }
    }
}
