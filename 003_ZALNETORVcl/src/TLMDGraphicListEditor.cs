/*
 * Design-time editor that opens a non-modal graphic-list editing window for a TLMDGraphicList. The
 * window is a single instance kept in a static field of pZALNETORExtImageListEditorDlg.Unit. It is
 * created on first use and reused afterwards, so each invocation points it at the current
 * component and designer before showing it.
 */
using System;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORGraphicList;
using ZALNETOR.Vcl.pZALNETORExtImageListEditorDlg;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.pLMDCEX
{
  [TUnitName("ZALNETOR.Vcl.pLMDCEX")]
  public partial class TLMDGraphicListEditor : TComponentEditor
  {
    static TLMDGraphicListEditor()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
  
    public TLMDGraphicListEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
      : base(AComponent, ADesigner)
    {
    }

    public override void ExecuteVerb(int Index)
    {
      try
      {
        // Created once with Application as owner; later calls skip creation and reuse the same
        // window, even when a different component is being edited.
        if (pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg == null)
          pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg = new TLMDExtImageListEditorDlg(Borland.Vcl.Forms.Unit.Application);

        pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg.Comp = Component;
        pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg.Designer = Designer;

        pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg.ImageList = Component as TLMDGraphicList;

        // Show does not wait, so ExecuteVerb returns while the window stays open, and this editor
        // never calls Designer.Modified itself.
        pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg.Show();
        pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg.BringToFront();

        (pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg as TForm).Caption = TComponentHelper.get_Name(TComponentHelper.get_Owner(pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg.Comp)) + "." +
          TComponentHelper.get_Name(pZALNETORExtImageListEditorDlg.Unit.ZALNETORGraphicListEditorDlg.Comp);
      }
      finally
      {
      }
    }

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
