/*
 * Reads one bitmap, by index, from a bitmap list file into a bitmap the caller owns. A temporary
 * list item is filled by the shared container loader in ZALNETORCustomContainer, which first
 * checks that the file header names the bitmap type; the item's bitmap is then copied out.
 */
using Borland.Delphi;
using Borland.Vcl;

namespace ZALNETOR.Vcl.ZALNETORBitmapList
{
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.ImgList;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Types;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.intfZALNETORBase;
    using ZALNETOR.Vcl.ZALNETORClass;
    using ZALNETOR.Vcl.ZALNETORCustomComponent;
    using ZALNETOR.Vcl.ZALNETORCustomContainer;
    using ZALNETOR.Vcl.ZALNETORCustomImageList;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using ZALNETOR.Vcl.ZALNETORGraphUtils;
    using ZALNETOR.Vcl.ZALNETORProcs;
    using ZALNETOR.Vcl.ZALNETORStreamUtils;
    using ZALNETOR.Vcl.ZALNETORStrings;

    public class Unit
    {
        static public bool LMDBMLGetItem(string FileName, int index, Borland.Vcl.Graphics.TBitmap aBitmap)
        {
            TLMDBitmapListItem aItem = new TLMDBitmapListItem(null);
            bool Result = default;
            try
            {
                // No offset list is passed, so the loader rereads the header itself and either
                // returns true or throws.
                Result = ZALNETORCustomContainer.Unit.ZALNETORListGetItemFromFile(FileName, ZALNETORCustomContainer.TLMDListItemClassType.icBitmap, null, index, aItem);
                // Copies the image into aBitmap so the caller keeps it after the temporary item is
                // freed below.
                aBitmap.Assign(aItem.Bitmap);
            }
            finally
            {
                aItem.Free();
            }
            return Result;
        }
    }
}
