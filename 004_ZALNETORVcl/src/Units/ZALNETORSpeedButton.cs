namespace ZALNETOR.Vcl.Units
{
    using System.Runtime.CompilerServices;
    using Borland.Delphi;

    public sealed class ZALNETORSpeedButton
    {
        /// <summary>
        /// Requesting ZALNETORCustomSpeedButton first brings up most of the button chain, including
        /// ZALNETORBaseGraphicButton, so the later requests for those units return at once.
        /// </summary>
        static ZALNETORSpeedButton()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORSpeedButton).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSpeedButton).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicButton).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Menus).TypeHandle);
            Initialization();
        }

        public static void Initialization()
        {
        }

        private static class StaticFields
        {
            private static ZALNETOR.Vcl.TLMDSpeedButton TLMDSpeedButton;
        }
    }
}
