/*
 * Declares a byte-backed enumeration with two values, icGraphicList as 0 and icPNGImageList as 1.
 * A zero-initialized field of this type therefore reads as icGraphicList.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Types;
using Borland.Vcl.Classes;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.Buttons;
using Borland.Vcl.Menus;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Printers;
using Borland.Vcl.Grids;

using Borland.Vcl.SysInit;
using Borland.Vcl.Design.DesignWindows;


namespace ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg
{
  public enum TLMDExtImageListClassType : byte { icGraphicList, icPNGImageList };
}
