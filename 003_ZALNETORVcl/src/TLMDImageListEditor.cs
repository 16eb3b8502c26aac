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
  /// Component editor with a single verb that opens the image list editor.
  /// </summary>
  [TUnitName("ZALNETOR.Vcl.pLMDCEX")]
  public class TLMDImageListEditor : TComponentEditor
  {
    static TLMDImageListEditor()
    {
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCEX).TypeHandle);
    }
  
    public TLMDImageListEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
      : base(AComponent, ADesigner)
    {
    }

    public override void ExecuteVerb(int Index)
    {
      // Index is ignored; the designer is only marked modified when the editor reports a change.
      if (pZALNETORDsgnCPGetX.LMDCPGetImageList(Component as TLMDImageList))
        Designer.Modified();
    }

    public override string GetVerb(int Index)
    {
      string Result = "Editor";
      return Result;
    }

    public override int GetVerbCount()
    {
      int Result = 1;
      return Result;
    }
  }
}
