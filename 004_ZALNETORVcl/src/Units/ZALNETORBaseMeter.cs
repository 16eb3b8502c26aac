/*
 * Brings up the meter unit by forcing, one after another, the class constructors of the Windows,
 * graphics, caption, bevel, XP style and theme units it relies on, and then calls its empty
 * Initialization. Each request waits until that unit and the chain it starts have finished, unless
 * that unit is already starting on this thread, so everything listed is ready when Initialization
 * runs.
 */
namespace ZALNETOR.Vcl.Units
{
    using System.Runtime.CompilerServices;
    using Borland.Delphi;

    public sealed class ZALNETORBaseMeter
    {
        static ZALNETORBaseMeter()
        {
            // Requesting the type whose constructor is already running on this thread returns at
            // once instead of recursing.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseMeter).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            // ZALNETORGraphicControl is started before ZALNETOR3DCaption, so its own dependencies,
            // including ZALNETORBaseGraphicControl, are already up when the later entries are
            // requested.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphicControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            // If any constructor requested in this list throws, the exception comes out of that
            // call as a TypeInitializationException, this constructor stops before Initialization,
            // and the type stays unusable for the rest of the application domain.
            RuntimeHelpers.RunClassConstructor(typeof(LMDXPStyles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDXPThemeManager).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }

        /// <summary>
        /// Private nested holder whose one field has the meter type; only code inside StaticFields
        /// can reach it.
        /// </summary>
        private static class StaticFields
        {
            private static ZALNETOR.Vcl.TLMDBaseMeter TLMDBaseMeter;
        }
    }
}
