namespace ZALNETOR.Vcl.Units {
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Start-up hook for the interop unit; only the base System unit is initialised first.
    /// </summary>
    public sealed class ZALNETORInteropServices {

        static ZALNETORInteropServices() {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORInteropServices).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            ZALNETORInteropServices.ub();
        }

        public static void ub() {
        }
    }
}
