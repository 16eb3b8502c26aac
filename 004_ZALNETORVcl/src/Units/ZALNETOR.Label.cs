/*
 * Declares the ZALNETORLabel unit, recording TLMDLabel as its type.
 */
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units
{
    sealed public class ZALNETORLabel
    {
        private class UnitTypes { 
            public TLMDLabel TLMDLabel; 
        }
    }
}
