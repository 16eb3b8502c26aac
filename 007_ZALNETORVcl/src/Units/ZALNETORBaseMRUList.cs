/*
 * Initializes a list of other types in the listed order when this class is first touched, then
 * calls its empty ty method. It keeps no state of its own. A type named here that some earlier
 * entry already initialized costs nothing, because RunClassConstructor skips types whose static
 * constructor has finished.
 */
namespace ZALNETOR.Vcl.Units {
    using Borland.Vcl;
    using System.Runtime.CompilerServices;

    public sealed class ZALNETORBaseMRUList {

        static ZALNETORBaseMRUList() {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseMRUList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Menus).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ComCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomIniComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORIniCtrl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Variants).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Dialogs).TypeHandle);
            // The Dialogs and Consts units are initialized before the ZALNETOR string and class
            // types that follow. Reordering these lines changes which static state those later
            // constructors can rely on.
            RuntimeHelpers.RunClassConstructor(typeof(Consts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStrings).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDRTLXConst).TypeHandle);
            ZALNETORBaseMRUList.ty();
        }

        /// <summary>
        /// Has an empty body; calling it from outside is enough to run the static constructor
        /// above.
        /// </summary>
        public static void ty() {
        }
    }
}
