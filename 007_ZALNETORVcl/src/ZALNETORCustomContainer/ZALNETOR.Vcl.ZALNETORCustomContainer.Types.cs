/*
 * Enumerates the item classes a container can list, ending with icInvalid at 6, and the five
 * sources it can load from, each stored as a byte.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomContainer {
using Borland.Delphi.System;

using Borland.Vcl.Dialogs;
using Borland.Vcl.Classes;
using Borland.Vcl.ImgList;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORTypes;
public enum TLMDListItemClassType : byte {
	icImageList = 0,
	icBitmap = 1,
	icWave = 2,
	icStringList = 3,
	icGeneric = 4,
	icImageListItem = 5,
	icInvalid = 6
}

public enum TLMDContainerSource : byte {
	sdComponent = 0,
	sdFile = 1,
	sdAppResource = 2,
	sdLibResource = 3,
	sdPath = 4
}

} // namespace ZALNETOR.Vcl.ZALNETORCustomContainer
