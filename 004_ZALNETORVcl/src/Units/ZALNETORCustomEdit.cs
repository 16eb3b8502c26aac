/*
 * Brings up the custom edit unit by forcing the class constructors of the Windows, dialog,
 * standard control, caption, string, caret and bevel units it uses to run in a fixed order, ending
 * with its empty Initialization. Each of these constructors runs at most once per application
 * domain, so the many overlapping requests made across these units cost nothing after the first.
 */
namespace ZALNETOR.Vcl.Units
{
    using System.Runtime.CompilerServices;
    using Borland.Delphi;

    public sealed class ZALNETORCustomEdit
    {
        /// <summary>
        /// Starts ZALNETOREditAutoComplete and ZALNETORCustomSpeedButton, so a custom edit brings up
        /// both the auto-completion and speed-button chains, including ZALNETORBaseGraphicButton's
        /// finalization handler.
        /// </summary>
        static ZALNETORCustomEdit()
        {
            // Already initializing on this thread, so this request for its own type returns
            // straight away.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Dialogs).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(StdCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraph).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDSBtn).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORButtonBase).TypeHandle);
            // Placed after ZALNETORBaseEdit, which ZALNETOREditAutoComplete also requests. That unit
            // has already been started by now, so its second request returns at once.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOREditAutoComplete).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR3DCaption).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORGraphUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStrings).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORControl).TypeHandle);
            // Comes after ZALNETORButtonBase and ZALNETORGraph, which ZALNETORCustomSpeedButton
            // also requests, so its requests for those two return at once.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomSpeedButton).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCaret).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomBevelPanel).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBevel).TypeHandle);
            // Reached only when every request above has returned without an exception; a failing
            // unit surfaces as a TypeInitializationException and this call is never made.
            Initialization();
        }

        /// <summary>
        /// Empty; the type is ready as soon as the requests in the constructor have returned.
        /// </summary>
        public static void Initialization()
        {
        }

        /// <summary>
        /// Two private fields, of types TLMDOnBtnClick and TLMDCustomEdit, reachable only from code
        /// inside StaticFields.
        /// </summary>
        private static class StaticFields
        {
            private static ZALNETOR.Vcl.TLMDOnBtnClick TLMDOnBtnClick;
            private static ZALNETOR.Vcl.TLMDCustomEdit TLMDCustomEdit;
        }
    }
}
