/*
 * Declares a placeholder enum, four drawing styles, a choice between image and mask, and a struct
 * holding an X, Y point with a TLMDImageInfo.
 */
namespace ZALNETOR.Vcl.ZALNETORImageList {
using Borland.Delphi.System;

using Borland.Vcl;
using Borland.Vcl.Windows;
using Borland.Vcl.Types;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using ZALNETOR.Vcl.ZALNETORTypes;
public enum TLMDImageListUnused : byte
{
 iluUnused
}

public enum TLMDDrawingStyle : byte {
	dsFocus,
	dsSelected,
	dsNormal,
	dsTransparent
}

public enum TLMDImageType : byte {
	itImage,
	itMask
}

struct TFindImageVars
{
 public int X, Y;
 public TLMDImageInfo Info;
}

} // namespace ZALNETOR.Vcl.ZALNETORImageList
