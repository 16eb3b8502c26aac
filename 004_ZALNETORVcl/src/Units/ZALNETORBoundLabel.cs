/*
 * Brings the units the bound label unit depends on to an initialized state in a fixed order when
 * the class is first touched, then calls the empty Initialize hook.
 */
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORBoundLabel
    {
        static ZALNETORBoundLabel()
        {
            // Returns at once, because the runtime is already running this constructor on this
            // thread.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBoundLabel).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORBase).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraph).TypeHandle);
            // Starting the simple label here means that when ZALNETORBaseEdit later makes its own
            // call for it, that call finds it initialized and returns at once.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomSimpleLabel).TypeHandle);
            // Windows comes after the simple label here. When this unit is reached first, the
            // simple label's own call for Windows is what starts it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Windows).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORClass).TypeHandle);
            ZALNETORBoundLabel.Initialize();
        }

        public static void Initialize()
        {
        }

        private static class UnitTypes
        {
            /// <summary>
            /// Typed by TLMDBoundLabel in ZALNETOR.Vcl. The constructor above does not touch
            /// UnitTypes.
            /// </summary>
            private static global::ZALNETOR.Vcl.TLMDBoundLabel TLMDBoundLabel;
        }
    }
}
