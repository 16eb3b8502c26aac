/*
 * Declares a sealed class whose only member is an empty static constructor, so it holds no data or
 * behaviour.
 */
namespace ZALNETOR.Vcl.Units {
    using Borland.Vcl;
    
    
    // ZALNETOR.Vcl.ZALNETORGraphicList
    
    // ZALNETOR.Vcl.TLMDGraphicListItem
    
    // ZALNETOR.Vcl.TLMDGraphicListItems
    
    // ZALNETOR.Vcl.TLMDGraphicList
    public sealed class ZALNETORGraphicList {
        
        static ZALNETORGraphicList() {
        }
    }
}
