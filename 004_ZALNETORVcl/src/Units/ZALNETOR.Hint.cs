/*
 * Declares the TLMDHint unit, with a static HintControl field shared across the process.
 */
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units
{
    sealed public class ZALNETORHint
    {
        private class UnitTypes { 
            public TLMDHint TLMDHint; 
        }
        public static TLMDHint HintControl;
    }
}
