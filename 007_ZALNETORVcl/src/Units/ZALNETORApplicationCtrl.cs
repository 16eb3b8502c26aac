/*
 * Runs the static constructors of a fixed list of other types, in the listed order, the first time
 * this class is touched. It holds no state of its own. Each RunClassConstructor call does nothing
 * for a type that is already initialized. If one of those constructors throws, the failure
 * surfaces here as a TypeInitializationException.
 */
namespace ZALNETOR.Vcl.Units {
    using Borland.Vcl;
    using System.Runtime.CompilerServices;

    public sealed class ZALNETORApplicationCtrl {

        static ZALNETORApplicationCtrl() {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORApplicationCtrl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ActnList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORIniCtrl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStrings).TypeHandle);
            ZALNETORApplicationCtrl.tv();
        }

        /// <summary>
        /// Has an empty body. A call from outside is enough to trigger the static constructor
        /// above, because the class declares one explicitly.
        /// </summary>
        public static void tv() {
        }
    }
}
