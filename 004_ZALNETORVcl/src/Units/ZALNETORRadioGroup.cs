/*
 * Ensures the Delphi system unit and ZALNETORCustomRadioGroup are statically initialized before
 * ZALNETORRadioGroup's static constructor calls the empty aez; TypeRefs declares a TLMDRadioGroup
 * field.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORRadioGroup
    {
        static ZALNETORRadioGroup()
        {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORRadioGroup).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomRadioGroup).TypeHandle);
          ZALNETORRadioGroup.aez();
        }

        /// <summary>
        /// Empty; invoking it runs the static constructor if that has not run yet.
        /// </summary>
        public static void aez()
        {
        }

        private static class TypeRefs
        {
          private static TLMDRadioGroup TLMDRadioGroup;
        }
    }
}
