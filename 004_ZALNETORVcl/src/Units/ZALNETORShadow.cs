/*
 * Brings up the shadow unit by forcing the class constructors of its graphics, object, SysUtils
 * and TypInfo dependencies to run in order, then calls its empty Initialization;
 * ZALNETORBaseGraphicButton requests this unit.
 */
namespace ZALNETOR.Vcl.Units
{
    using System.Runtime.CompilerServices;
    using Borland.Delphi;

    public sealed class ZALNETORShadow
    {
        static ZALNETORShadow()
        {
            // Already initializing on this thread, so this self request returns immediately.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShadow).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(TypInfo).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }

        private static class StaticFields
        {
            private static ZALNETOR.Vcl.TLMDShadow TLMDShadow;
        }
    }
}
