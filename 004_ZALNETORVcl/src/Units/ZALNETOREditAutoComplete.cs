/*
 * Runs each listed unit's class constructor in turn, waiting until that unit and whatever it
 * requests have started, and then calls its own empty Initialization. Beyond starting these units
 * it keeps no state: StaticFields holds only private fields.
 */
namespace ZALNETOR.Vcl.Units
{
    using System.Runtime.CompilerServices;
    using Borland.Delphi;

    public sealed class ZALNETOREditAutoComplete
    {
        /// <summary>
        /// Starts the string list, edit and container units that auto-completion needs.
        /// ZALNETORCustomEdit requests this type, so it is ready before any custom edit starts.
        /// </summary>
        static ZALNETOREditAutoComplete()
        {
            // This type is already being initialized on the current thread, so the request returns
            // immediately.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOREditAutoComplete).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Messages).TypeHandle);
            // ZALNETORStringList is requested before ZALNETORBaseEdit, so it has started by the
            // time the edit unit's constructor runs, whether or not that constructor asks for it.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORStringList).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORBaseEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCont).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORTypes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(WinUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(StdCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomContainer).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Graphics).TypeHandle);
            // Reached only if no requested constructor threw; otherwise the
            // TypeInitializationException propagates and this type cannot be used again in the
            // application domain.
            Initialization();
        }

        public static void Initialization()
        {
        }

        /// <summary>
        /// Eight private fields, one for each type from TLMDAutoCompleteSource to
        /// TLMDEditAutoComplete; only StaticFields' own code can reach them.
        /// </summary>
        private static class StaticFields
        {
            private static ZALNETOR.Vcl.TLMDAutoCompleteSource TLMDAutoCompleteSource;
            private static ZALNETOR.Vcl.TLMDAutoCompleteSources TLMDAutoCompleteSources;
            private static ZALNETOR.Vcl.TLMDAutoCompleteMode TLMDAutoCompleteMode;
            private static ZALNETOR.Vcl.TLMDAutoCompleteModes TLMDAutoCompleteModes;
            private static ZALNETOR.Vcl.TLMDAutoCompleteAddOn TLMDAutoCompleteAddOn;
            private static ZALNETOR.Vcl.TLMDAutoCompleteAddOns TLMDAutoCompleteAddOns;
            private static ZALNETOR.Vcl.TLMDAutoCompleteAddEvent TLMDAutoCompleteAddEvent;
            private static ZALNETOR.Vcl.TLMDEditAutoComplete TLMDEditAutoComplete;
        }
    }
}
