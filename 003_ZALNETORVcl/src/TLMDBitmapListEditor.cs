using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design;
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using ZALNETOR.Vcl.Units;
using ZALNETOR.Vcl.Rtl.Units;

namespace ZALNETOR.Vcl
{
  /// <summary>
  /// Component editor with a single verb that opens the bitmap list editor on the selected
  /// component.
  /// </summary>
  [TUnitName("ZALNETOR.Vcl.pLMDCEX")]
  public class TLMDBitmapListEditor : TComponentEditor
  {
    static TLMDBitmapListEditor()
    {
      // Forces the pLMDCEX unit's class constructor to run before this editor is used.
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCEX).TypeHandle);
    }
  
    public TLMDBitmapListEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
      : base(AComponent, ADesigner)
    {
    }

    public override void ExecuteVerb(int Index)
    {
      // Index is ignored because there is one verb; the designer is only marked modified when the
      // editor reports a change.
      if (pZALNETORDsgnCPGetX.LMDCPGetBitmapList(Component as TLMDBitmapList))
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
