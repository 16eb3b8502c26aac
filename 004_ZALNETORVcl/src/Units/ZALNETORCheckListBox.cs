/*
 * Initializes this unit's dependencies once, in a fixed order, when the type is first touched: the
 * static constructor forces each listed unit's static constructor and then calls Initialize.
 */
using System.Runtime.CompilerServices;
using Borland.Vcl;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORCheckListBox 
    {
        static ZALNETORCheckListBox() 
        {
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCheckListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (Classes).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomCheckListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
            // Already done by the time this runs, because the custom check list box unit above
            // also lists ZALNETORCustomListBox, so this call only checks.
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomListBox).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ExtCtrls).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBoundLabel).TypeHandle);
            Initialize();
        }

        public static void Initialize()
        {
        }

        private class UnitTypes
        {
            private ZALNETOR.Vcl.TLMDCheckListBox TLMDCheckListBox;
            private ZALNETOR.Vcl.TLMDLabeledCheckListBox TLMDLabeledCheckListBox;
        }
    }
}
