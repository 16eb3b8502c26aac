/*
 * Initializes the Delphi system, Windows, Classes, Types and ZALNETORProcs units, in that order,
 * before ZALNETORPointList finishes its own static setup and calls the empty aev; TypeRefs
 * declares a TLMDPointList field.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORPointList
    {
        static ZALNETORPointList()
        {
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORPointList).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Windows).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Classes.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Types.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORProcs).TypeHandle);
          // Reached only after every RunClassConstructor call above has returned; aev is empty, so
          // nothing else happens here.
          ZALNETORPointList.aev();
        }

        public static void aev()
        {
        }

        private static class TypeRefs
        {
          private static TLMDPointList TLMDPointList;
        }
    }
}
