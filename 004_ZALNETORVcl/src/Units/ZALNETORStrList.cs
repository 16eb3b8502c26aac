/*
 * Ensures the Delphi system unit, VCL Classes, ZALNETORCustomComponent and ZALNETORTypes are
 * statically initialized, in that order, before ZALNETORStrList's static constructor calls the
 * empty afh; TypeRefs declares a TLMDStrList field.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORStrList
    {
        static ZALNETORStrList()
        {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORStrList).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Classes.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomComponent).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
          ZALNETORStrList.afh();
        }

        /// <summary>
        /// Empty; a call from another unit is enough to make this class's static setup run first.
        /// </summary>
        public static void afh()
        {
        }

        private static class TypeRefs
        {
          private static TLMDStrList TLMDStrList;
        }
    }
}
