/*
 * Design-time editor for TLMDContainerCtrl with four verbs, one for each list held by the
 * control's Container: bitmaps, images, strings and waves. GetVerb and ExecuteVerb use the same
 * index order, so index 2 both shows "StringList" and opens the string-list routine on
 * Container.StringList. Each routine returns a flag, and the designer is told the form was
 * modified only when that flag is true.
 */
using System;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using ZALNETOR.Vcl.ZALNETORCont;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.pLMDCEX
{
  [TUnitName("ZALNETOR.Vcl.pLMDCEX")]
  public partial class TLMDContainerComponentEditor : TComponentEditor
  {
    static TLMDContainerComponentEditor()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
  
    public TLMDContainerComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
      : base(AComponent, ADesigner)
    {
    }

    public override void  ExecuteVerb(int Index)
    {
      TLMDContainerCtrl LComp = Component as TLMDContainerCtrl;

      // A false result from any of the four routines returns early, so Designer.Modified below is
      // skipped in that case.
      switch (Index)
      {
        case 0:
          if (!pZALNETORDsgnCPGetX.Unit.LMDCPGetBitmapList(LComp.Container.BitmapList))
            return;
          break;
        case 1:
          if (!pZALNETORDsgnCPGetX.Unit.LMDCPGetImageList(LComp.Container.ImageList))
            return;
          break;
        case 2:
          if (!pZALNETORDsgnCPGetX.Unit.LMDCPGetStringList(LComp.Container.StringList))
            return;
          break;
        case 3:
          if (!pZALNETORDsgnCPGetX.Unit.LMDCPGetWaveList(LComp.Container.WaveList))
            return;
          break;
      }

      Designer.Modified();
    }

    public override string GetVerb(int Index)
    {
      // Indices outside 0 to 3 leave the caption null.
      string Result = null;

      switch (Index)
      {
        case 0:
          Result = "BitmapList";
          break;
        case 1:
          Result = "ImageList";
          break;
        case 2:
          Result = "StringList";
          break;
        case 3:
          Result = "WaveList";
          break;
      }

      return Result;
    }

    public override int GetVerbCount()
    {
      int Result = 4;
      return Result;
    }
  }
}
