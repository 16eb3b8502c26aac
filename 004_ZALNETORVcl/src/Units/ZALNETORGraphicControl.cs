/*
 * Brings up the graphic control unit by forcing the class constructors of its Windows, graphics,
 * bevel, base, class and control units to run in order, then calls its empty Initialization. A
 * requested unit that is still starting on this thread returns at once, so it may be only partly
 * set up when the next request runs.
 */
namespace ZALNETOR.Vcl.Units
{
    using System.Runtime.CompilerServices;
    using Borland.Delphi;

    public sealed class ZALNETORGraphicControl
    {
        /// <summary>
        /// Starts ZALNETORBaseGraphicControl and ZALNETORBaseControl before Initialization.
        /// ZALNETORBaseImage and ZALNETORBaseMeter depend on this type in turn.
        /// </summary>
        static ZALNETORGraphicControl()
        {
            // A request for the type whose constructor is running returns at once on the same
            // thread.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphicControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseControl).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }

        /// <summary>
        /// Private holder for one field typed TLMDGraphicControl.
        /// </summary>
        private static class StaticFields
        {
            private static ZALNETOR.Vcl.TLMDGraphicControl TLMDGraphicControl;
        }
    }
}
