/*
 * Design-time component editor that gives a TLMDBitmapList one context-menu verb, captioned
 * "BitmapList-Editor". Choosing it passes the component to the shared LMDCPGetBitmapList routine,
 * and the form is marked modified only when that routine returns true.
 */
using System;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using ZALNETOR.Vcl.ZALNETORBitmapList;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.pLMDCEX
{
  [TUnitName("ZALNETOR.Vcl.pLMDCEX")]
  public partial class TLMDBitmapListEditor : TComponentEditor
  {
    static TLMDBitmapListEditor()
    {
      // Forces the Unit type's static constructor to run before any member of this editor is used.
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
  
    public TLMDBitmapListEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
      : base(AComponent, ADesigner)
    {
    }

    public override void ExecuteVerb(int Index)
    {
      if (pZALNETORDsgnCPGetX.Unit.LMDCPGetBitmapList(Component as TLMDBitmapList))
        Designer.Modified();
    }

    public override string GetVerb(int Index)
    {
      string Result = "BitmapList-Editor";
      return Result;
    }

    public override int GetVerbCount()
    {
      int Result = 1;
      return Result;
    }
  }
}
