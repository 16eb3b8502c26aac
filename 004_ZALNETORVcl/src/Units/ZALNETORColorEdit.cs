using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORColorEdit 
    {
        static ZALNETORColorEdit() 
        {
            // Returns immediately, since this constructor is already running on the current
            // thread.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORColorEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Graphics).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Dialogs).TypeHandle);
            // Runs before ZALNETORBaseEdit and ZALNETORCustomEdit are reached in this list. If its
            // startup touches them, they initialize then, and their own lines below only check.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomBrowseEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (LMDXPThemeManager).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ExtCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBaseEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBoundLabel).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Forms).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (SysUtils).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (LMDXPStyles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORButtonBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBase).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomEdit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomControl).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Controls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Types).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (LMDSBtn).TypeHandle);
            // Called once every unit above has run its startup.
            Initialize();
        }

        public static void Initialize()
        {
        }

        /// <summary>
        /// Names the three types this unit declares.
        /// </summary>
        private class UnitTypes
        {
            private ZALNETOR.Vcl.TLMDColorEditPaint TLMDColorEditPaint;
            private ZALNETOR.Vcl.TLMDColorEdit TLMDColorEdit;
            private ZALNETOR.Vcl.TLMDLabeledColorEdit TLMDLabeledColorEdit;
        }
    }
}
