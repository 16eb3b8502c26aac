/*
 * Declares a class that cannot be instantiated and whose static constructor and bd method are both
 * empty. Apart from the namespaces it imports, it does no work when loaded or called.
 */
using Borland.Delphi.System;
using Borland.Vcl.CheckLst;
using Borland.Vcl.ComCtrls;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.Messages;
using Borland.Vcl.Registry;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Grids;
using Borland.Vcl.Types;
using Borland.Vcl.Forms;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.VCLEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.ImgList;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Consts;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Classes;
using Borland.Vcl.Buttons;

namespace ZALNETOR.Vcl.pLMDCEX
{
  using ZALNETOR.Vcl.pZALNETORDsgnCPGetX;
  using ZALNETOR.Vcl.pLMDCPGetBase;
  using ZALNETOR.Vcl.ZALNETORFormPersistent;
  using ZALNETOR.Vcl.ZALNETORVistaDialogs;
  using ZALNETOR.Vcl.pZALNETORCustomImageListSelectDlg;
  using ZALNETOR.Vcl.ZALNETORGraphicList;
  using ZALNETOR.Vcl.ZALNETORCustomImageList;
  using ZALNETOR.Vcl.ZALNETORWaveList;
  using ZALNETOR.Vcl.ZALNETORClass;
  using ZALNETOR.Vcl.ZALNETORCont;
  using ZALNETOR.Vcl.ZALNETORWave;
  using ZALNETOR.Vcl.ZALNETORGenericList;
  using ZALNETOR.Vcl.ZALNETORStringList;
  using ZALNETOR.Vcl.ZALNETORBitmapList;
  using ZALNETOR.Vcl.ZALNETORImageList;
  using ZALNETOR.Vcl.ZALNETORCustomContainer;

  public class Unit
  {
      /// <summary>
      /// The private constructor keeps callers from creating instances, so every member is reached
      /// statically.
      /// </summary>
      private Unit() { }
      /// <summary>
      /// Empty: loading the class runs no setup and touches no shared state.
      /// </summary>
      static Unit()
      {
      }
      /// <summary>
      /// Does nothing when called; it takes no arguments and returns nothing.
      /// </summary>
      public static void bd()
      {
      }
  }
}
