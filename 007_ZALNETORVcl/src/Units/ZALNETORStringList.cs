/*
 * Declares a sealed class whose only member is an empty static constructor.
 */
namespace ZALNETOR.Vcl.Units {
    using Borland.Vcl;
    
    
    // ZALNETOR.Vcl.ZALNETORStringList
    
    // ZALNETOR.Vcl.TLMDStringListItem
    
    // ZALNETOR.Vcl.TLMDStringList
    public sealed class ZALNETORStringList {
        
        static ZALNETORStringList() {
        }
    }
}
