/*
 * Reads one wave entry from a list file into a caller's TLMDWave, using a temporary list item and
 * the shared container loader with the wave item type.
 */
namespace ZALNETOR.Vcl.Units {
    using System.Runtime.InteropServices;
    using Borland.Vcl;
    
    
    // ZALNETOR.Vcl.ZALNETORWaveList
    
    // ZALNETOR.Vcl.TLMDWaveListItem
    
    // ZALNETOR.Vcl.TLMDWaveList
    public sealed class ZALNETORWaveList {
        
        static ZALNETORWaveList() {
        }
        
        public static bool LMDWVLGetItem([In()] string FileName, int index, ZALNETOR.Vcl.TLMDWave aWave) {
            bool Result;
            ZALNETOR.Vcl.TLMDWaveListItem d;
            // The temporary item has no owner and is freed in the finally block, after its wave
            // has been copied out.
            d = new ZALNETOR.Vcl.TLMDWaveListItem(null);
            try {
                Result = ZALNETORCustomContainer.ZALNETORListGetItemFromFile(FileName, ZALNETOR.Vcl.TLMDListItemClassType.icWave, null, index, d);
                // This runs whenever the loader returns, even with false, so aWave is then
                // assigned from an item that loaded nothing.
                aWave.Assign(d.Wave);
            }
            finally {
                d.Free();
            }
            return Result;
        }
    }
}
