/*
 * Declares the LMDHTMLLabel unit, recording TLMDHTMLLabel as its type.
 */
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    sealed public class LMDHTMLLabel
    {
        private class UnitTypes { 
            public TLMDHTMLLabel TLMDHTMLLabel; 
        }
    }
}
