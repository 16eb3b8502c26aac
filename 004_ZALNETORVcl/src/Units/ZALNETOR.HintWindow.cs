/*
 * Declares the ZALNETORHintWindow unit, recording TLMDHintWindow as its type.
 */
using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units
{
    sealed public class ZALNETORHintWindow
    {
        private class UnitTypes { 
            public TLMDHintWindow TLMDHintWindow; 
        }
    }
}
