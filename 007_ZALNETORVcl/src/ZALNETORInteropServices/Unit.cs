/*
 * Forces the Borland.Delphi.System unit to initialize before this class's own static
 * initialization completes; the class declares nothing else of use.
 */
namespace ZALNETOR.Vcl.ZALNETORInteropServices {
    using System.Runtime.CompilerServices;

    public sealed class Unit {

        static Unit() {
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
            Unit.ub();
        }

        public static void ub() {
        }
    }
}
