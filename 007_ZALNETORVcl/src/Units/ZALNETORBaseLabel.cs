/*
 * Forces a list of other types to initialize in the listed order when this class is first used;
 * the class holds no state.
 */
namespace ZALNETOR.Vcl.Units {
    using Borland.Vcl;
    using System.Runtime.CompilerServices;

    public sealed class ZALNETORBaseLabel {

        static ZALNETORBaseLabel() {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseLabel).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
            // ZALNETORBaseGraphicControl's own static constructor runs its list of dependencies in
            // turn, so touching this class also initializes every type that class lists.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORVldBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSysIn).TypeHandle);
            ZALNETORBaseLabel.tx();
        }

        /// <summary>
        /// Has an empty body; a call from outside triggers the static constructor above.
        /// </summary>
        public static void tx() {
        }
    }
}
