/*
 * Declares the list box unit, recording TLMDListBox with its header control, grid-line and
 * compare/line-settings event types, plus the constant IDS_LISTBOXSAVE string.
 */
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units
{
    sealed public class ZALNETORListBox
    {
        private class UnitTypes {
            public TLMDHeaderControl TLMDHeaderControl;
            public TLMDLBGridLines TLMDLBGridLines;
            public TLMDLBCompareItemEvent TLMDLBCompareItemEvent;
            public TLMDLBGetLineSettingsEvent TLMDLBGetLineSettingsEvent;
            public TLMDListBox TLMDListBox; 
        }
        public const string IDS_LISTBOXSAVE = "ListBoxData";
    }
}
