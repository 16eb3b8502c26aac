/*
 * Loads one wave, by index, from a wave list file into a TLMDWave the caller owns. A temporary
 * TLMDWaveListItem is filled by the shared container loader after the header is checked for the
 * wave type, and its wave is copied into aWave. The item is freed in the finally block even when
 * loading throws.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORWaveList
{
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.ZALNETORClass;
    using ZALNETOR.Vcl.ZALNETORCustomComponent;
    using ZALNETOR.Vcl.ZALNETORCustomContainer;
    using ZALNETOR.Vcl.ZALNETORObject;
    using ZALNETOR.Vcl.ZALNETORStreamUtils;
    using ZALNETOR.Vcl.ZALNETORWave;

    public class Unit
    {
        static public bool LMDWVLGetItem(string FileName, int index, ZALNETORWave.TLMDWave aWave)
        {
            TLMDWaveListItem aItem = new TLMDWaveListItem(null);
            bool Result;

            try
            {
                Result = ZALNETORCustomContainer.Unit.ZALNETORListGetItemFromFile(FileName, ZALNETORCustomContainer.TLMDListItemClassType.icWave, null, index, aItem);
                aWave.Assign(aItem.get_Wave());
            }
            finally
            {
                aItem.Free();
            }

            return Result;
        }

    }
}
