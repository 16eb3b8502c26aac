/*
 * Runs the static constructors of the Delphi system unit, ZALNETORCustomProgressFill,
 * ZALNETORTypes and ZALNETORBaseMeter, in that order, before ZALNETORProgressFill's own static
 * setup ends with a call to the empty aey; TypeRefs declares a TLMDProgressFill field.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORProgressFill
    {
        static ZALNETORProgressFill()
        {
          // Requesting this class's constructor from inside itself returns immediately on the same
          // thread.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORProgressFill).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomProgressFill).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBaseMeter).TypeHandle);
          ZALNETORProgressFill.aey();
        }

        public static void aey()
        {
        }

        private static class TypeRefs
        {
          private static TLMDProgressFill TLMDProgressFill;
        }
    }
}
