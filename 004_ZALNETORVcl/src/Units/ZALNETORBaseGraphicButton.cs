/*
 * Brings up this unit by forcing the class constructors of the units it relies on to run in a
 * fixed order, then passes its Finalization to System.__na72c6c8fc57917a5275fac75 and calls its
 * empty Initialization. The one piece of state the unit keeps is BntHashTable, which Finalization
 * frees. Any later request for this type, such as the one from ZALNETORCustomSpeedButton, finds
 * the constructor already run and does nothing.
 */
namespace ZALNETOR.Vcl.Units
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using Borland.Delphi;
    using Borland.Delphi.System;

    public sealed class ZALNETORBaseGraphicButton
    {
        /// <summary>
        /// Internal, so other code in the assembly can fill it. Because the class has an explicit
        /// static constructor, that constructor runs before the first outside access to this field,
        /// so the reset to null below cannot wipe an assignment made elsewhere.
        /// </summary>
        internal static Hashtable BntHashTable;

        static ZALNETORBaseGraphicButton()
        {
            // This type's own constructor is already running on this thread, so the CLR returns at
            // once rather than starting it a second time.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicButton).TypeHandle);
            BntHashTable = null;
            // System is requested again further down; its constructor has run by then, so that
            // second call does nothing.
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Menus).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ActnList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ImgList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGlyph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORShadow).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDFXCaption).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonLayout).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseGraphicControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Consts).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomScrollBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomImageList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORObject).TypeHandle);
            // Wraps Finalization in a _FinalizeHandler and passes it to
            // System.__na72c6c8fc57917a5275fac75, after every dependency above has started and
            // before Initialization runs.
            System.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Finalization));
            Initialization();
        }

        /// <summary>
        /// Frees whatever BntHashTable refers to at that moment through TObjectHelper.Free; the
        /// field is not cleared afterwards and keeps the same reference.
        /// </summary>
        public static void Finalization()
        {
            TObjectHelper.Free(BntHashTable);
        }

        public static void Initialization()
        {
        }

        private static class StaticFields
        {
            private static ZALNETOR.Vcl.TLMDBaseGraphicButton TLMDBaseGraphicButton;
        }
    }
}
