/*
 * Brings up the custom speed button unit by forcing the class constructors of its button, glyph,
 * caption, image list, theme and helper units to run in a fixed order before its empty
 * Initialization. ZALNETORCustomEdit and ZALNETORSpeedButton both request this unit, so whichever
 * runs first starts the whole button chain and the other finds it ready.
 */
namespace ZALNETOR.Vcl.Units
{
    using System.Runtime.CompilerServices;
    using Borland.Delphi;

    public sealed class ZALNETORCustomSpeedButton
    {
        /// <summary>
        /// Requesting ZALNETORBaseGraphicButton runs its constructor, which hands its Finalization
        /// to System. This unit therefore never frees the button table itself.
        /// </summary>
        static ZALNETORCustomSpeedButton()
        {
            // The type's own initialization is in progress on this thread, so this call returns
            // without doing anything.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSpeedButton).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDXPStyles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
            // ZALNETORBaseGraphicButton itself requests ZALNETORButtonLayout,
            // ZALNETORBaseGraphicControl, ImgList, ZALNETORGlyph and LMDFXCaption, so the requests
            // for those further down return at once.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicButton).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDXPThemeManager).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonLayout).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ImgList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDFXCaption).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(TypInfo).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORProcs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
            // Empty; reached only once every request above has returned.
            Initialization();
        }

        public static void Initialization()
        {
        }

        /// <summary>
        /// Private holder for one field of type TLMDCustomSpeedButton.
        /// </summary>
        private static class StaticFields
        {
            private static ZALNETOR.Vcl.TLMDCustomSpeedButton TLMDCustomSpeedButton;
        }
    }
}
