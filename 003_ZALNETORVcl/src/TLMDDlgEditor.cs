using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design;
using Borland.Delphi.System;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl.Units;
using ZALNETOR.Vcl.Rtl.Units;

namespace ZALNETOR.Vcl
{
  /// <summary>
  /// Editor that lets the designer try out a dialog component.
  /// </summary>
  [TUnitName("ZALNETOR.Vcl.pLMDCEX")]
  public class TLMDDlgEditor : TComponentEditor
  {
    static TLMDDlgEditor()
    {
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCEX).TypeHandle);
    }
  
    public TLMDDlgEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
      : base(AComponent, ADesigner)
    {
    }

    public override void ExecuteVerb(int Index)
    {
      // The checks are separate ifs rather than else-ifs, so a component matching more than one
      // type runs Execute once per matching type.
      if ((Index == 0))
      {
        if (Component is TOpenDialog)
          (Component as TOpenDialog).Execute();
        if (Component is TLMDBrowseDlg)
          (Component as TLMDBrowseDlg).Execute();
        if (Component is TLMDCustomFileDialog)
          (Component as TLMDCustomFileDialog).Execute();
      }
      // Runs for every index and whether or not a dialog was shown.
      Designer.Modified();
    }

    public override string GetVerb(int Index)
    {
      string Result = null;

      if (Index == 0)
        Result = "Test Dialog...";

      return Result;
    }

    public override int GetVerbCount()
    {
      int Result = 1;
      return Result;
    }
  }
}
