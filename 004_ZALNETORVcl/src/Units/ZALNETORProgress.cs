/*
 * Initializes the Delphi system unit, ZALNETORCustomProgress, ZALNETORTypes and ZALNETORBaseMeter
 * in order before ZALNETORProgress completes its static setup and calls the empty aex; TypeRefs
 * declares a field typed TLMDProgress.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORProgress
    {
        static ZALNETORProgress()
        {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORProgress).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomProgress).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBaseMeter).TypeHandle);
          ZALNETORProgress.aex();
        }

        /// <summary>
        /// Empty; calling it from elsewhere forces the static constructor to run if it has not
        /// already.
        /// </summary>
        public static void aex()
        {
        }

        private static class TypeRefs
        {
          private static TLMDProgress TLMDProgress;
        }
    }
}
