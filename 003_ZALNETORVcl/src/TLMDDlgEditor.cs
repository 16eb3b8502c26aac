/*
 * Design-time editor with one verb, "Test Dialog...", that calls Execute on the selected dialog
 * component when it is a TOpenDialog, TLMDBrowseDlg or TLMDCustomFileDialog.
 */
using System;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Dialogs;
using ZALNETOR.Vcl.ZALNETORBrowseDlg;
using ZALNETOR.Vcl.ZALNETORVistaDialogs;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.pLMDCEX
{
  [TUnitName("ZALNETOR.Vcl.pLMDCEX")]
  public partial class TLMDDlgEditor : TComponentEditor
  {
    static TLMDDlgEditor()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
  
    public TLMDDlgEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
      : base(AComponent, ADesigner)
    {
    }

    public override void ExecuteVerb(int Index)
    {
      if ((Index == 0))
      {
        // Each type is tested separately and the Execute result is ignored; a component of none of
        // these types opens nothing.
        if (Component is TOpenDialog)
          (Component as TOpenDialog).Execute();
        if (Component is TLMDBrowseDlg)
          (Component as TLMDBrowseDlg).Execute();
        if (Component is TLMDCustomFileDialog)
          (Component as TLMDCustomFileDialog).Execute();
      }
      // Runs for every index and whatever the dialog returned.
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
