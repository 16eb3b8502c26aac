/*
 * Gives access to image list files: LMDIMLGetItem loads one item through the shared container
 * loader, and small helpers throw graphic errors and create or release TLMDImageInfo records.
 */
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORCustomContainer;
using ZALNETOR.Vcl.ZALNETORWaveList;

namespace ZALNETOR.Vcl.ZALNETORImageList
{
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.ImgList;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Types;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.ZALNETORClass;
    using ZALNETOR.Vcl.ZALNETORCustomComponent;
    using ZALNETOR.Vcl.ZALNETORCustomImageList;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using ZALNETOR.Vcl.ZALNETORGraphUtils;
    using ZALNETOR.Vcl.ZALNETORStreamUtils;
    using ZALNETOR.Vcl.ZALNETORSysIn;

    public class Unit
    {
        static public bool LMDIMLGetItem(string FileName, int index, TLMDImageListItem aItem)
        {
            // Fills the caller's item directly, with no temporary copy; with a null offset list
            // the loader either returns true or throws, for example when the header names another
            // type.
            return ZALNETORCustomContainer.Unit.ZALNETORListGetItemFromFile(FileName, ZALNETORCustomContainer.TLMDListItemClassType.icImageList, null, index, aItem);
        }

        static internal void InvalidOperation(string Str)
        {
            throw new Borland.Vcl.Graphics.EInvalidGraphicOperation(Str);
        }

        internal static TLMDImageInfo AllocImageInfo()
        {
            // All three fields are set explicitly, so a new record starts at zero and false.
            TLMDImageInfo Result = new TLMDImageInfo();
            Result.Offset = 0;
            Result.HasMask = false;
            Result.Reserved = false;
            return Result;
        }
        internal static void DisposeImageInfo(TLMDImageInfo Info)
        {
            // A null Info is skipped, and the temporary object variable is needed because
            // FreeAndNil takes an object-typed ref argument.
            if (Info != null)
            {
                object tempObject = Info;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tempObject);
                Info = tempObject as TLMDImageInfo;
            }
        }

    }
}
