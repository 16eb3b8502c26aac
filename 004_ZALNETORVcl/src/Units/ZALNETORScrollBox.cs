/*
 * Initializes the Delphi system unit, ZALNETORCustomScrollBox and the VCL Classes unit, in that
 * order, before ZALNETORScrollBox's static constructor calls the empty afa; TypeRefs declares a
 * TLMDScrollBox field.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORScrollBox
    {
        static ZALNETORScrollBox()
        {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORScrollBox).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomScrollBox).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Classes.Unit).TypeHandle);
          // Reached only once all three dependency constructors have returned; afa does nothing.
          ZALNETORScrollBox.afa();
        }

        public static void afa()
        {
        }

        private static class TypeRefs
        {
          private static TLMDScrollBox TLMDScrollBox;
        }
    }
}
