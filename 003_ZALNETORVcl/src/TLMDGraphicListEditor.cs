using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Design;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.Units;
using ZALNETOR.Vcl.Rtl.Units;

namespace ZALNETOR.Vcl
{
  /// <summary>
  /// Editor that shows one shared, non-modal dialog for graphic lists.
  /// </summary>
  [TUnitName("ZALNETOR.Vcl.pLMDCEX")]
  public class TLMDGraphicListEditor : TComponentEditor
  {
    static TLMDGraphicListEditor()
    {
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.pLMDCEX).TypeHandle);
    }
  
    public TLMDGraphicListEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
      : base(AComponent, ADesigner)
    {
    }

    public override void ExecuteVerb(int Index)
    {
      try
      {
        // The dialog is created once, owned by the application, and reused on later calls, so
        // every invocation retargets the same window.
        if (pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg == null)
          pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg = new TLMDExtImageListEditorDlg(Borland.Vcl.Forms.Unit.Application);

        // Component and designer are set on each call because the shared dialog may still point at
        // the previous component.
        pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.Comp = Component;
        pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.Designer = Designer;

        pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.ImageList = Component as TLMDGraphicList;

        // Show returns at once, so the designer is not marked modified here; the dialog receives
        // the designer so it can do that itself.
        pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.Show();
        pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.BringToFront();

        (pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg as TForm).Caption = TComponentHelper.get_Name(TComponentHelper.get_Owner(pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.Comp)) + "." +
          TComponentHelper.get_Name(pZALNETORExtImageListEditorDlg.ZALNETORGraphicListEditorDlg.Comp);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Single verb; the index is not checked.
    /// </summary>
    public override string GetVerb(int Index)
    {
      string Result = "GraphicList-Editor";
      return Result;
    }

    public override int GetVerbCount()
    {
      int Result = 1;
      return Result;
    }
  }
}
