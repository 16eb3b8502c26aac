
/*
 * Brings the runtime and library units this dialog unit uses to an initialized state before any of
 * its own code runs. The static constructor calls RuntimeHelpers.RunClassConstructor for each
 * dependency in a fixed order, then calls the empty Initialize hook. The nested UnitTypes class
 * only declares fields typed by the unit's public type, and that constructor does not touch it.
 */
namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORBaseDialog
    {
        static ZALNETORBaseDialog()
        {
            // While this constructor is running on the current thread, asking the runtime to run
            // it again returns at once without re-entering, so this call has no effect here.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseDialog).TypeHandle);
            // Dependencies start in listed order, and each call returns at once if that unit is
            // already initialized. If a dependency's constructor throws, the runtime raises
            // TypeInitializationException here, and the remaining calls and Initialize are
            // skipped. Later uses of this class raise that error again.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Delphi.System.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Units.Windows).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Classes.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Forms.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.StdCtrls.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Controls.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Graphics.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.intfZALNETORThemes).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORClass).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORFormStyler).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCustomFormFill).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORContainerComponent).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.ImgList.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.SysUtils.Unit).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraph).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORGraphUtils).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORSysIn).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ZALNETOR.Vcl.Units.ZALNETORCont).TypeHandle);
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Borland.Vcl.Types.Unit).TypeHandle);
            // Called last, so code placed in Initialize can rely on the units above having
            // finished. The exception is a unit still mid-initialization on this thread through a
            // cycle back to this class.
            ZALNETORBaseDialog.Initialize();
        }

        /// <summary>
        /// An outside call to Initialize first triggers the static constructor, which calls it
        /// already, so its body runs twice on that first call and once on each later call.
        /// </summary>
        public static void Initialize()
        {
        }

        private static class UnitTypes
        {
            private static global::ZALNETOR.Vcl.TLMDBaseDialog TLMDBaseDialog;
        }
    }
}
