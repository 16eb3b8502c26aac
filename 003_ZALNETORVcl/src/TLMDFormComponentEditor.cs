/*
 * Design-time editor for TLMDFormPersistent with five verbs. They toggle Enabled, copy the owning
 * form's current size and position into the component's maximized and tracking limits, or reset
 * those limits. ExecuteVerb reads the form through the component's Owner, so the component is
 * expected to sit directly on a TForm. GetVerb builds the first caption from the live Enabled
 * value, so the menu text follows each toggle.
 */
using System;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using Borland.Vcl.Forms;
using ZALNETOR.Vcl.ZALNETORFormPersistent;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.pLMDCEX
{
  [TUnitName("ZALNETOR.Vcl.pLMDCEX")]
  public partial class TLMDFormComponentEditor : TComponentEditor
  {
    static TLMDFormComponentEditor()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
  
    public TLMDFormComponentEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
      : base(AComponent, ADesigner)
    {
    }

    public override void ExecuteVerb(int Index)
    {
      TForm Form;
      TLMDFormPersistent LComp = Component as TLMDFormPersistent;
      Form = TComponentHelper.get_Owner(Component) as TForm;

      switch (Index)
      {
        case 0:
          // Toggles the component's Enabled, which the caption in GetVerb reads from the
          // component.
          LComp.Enabled = !LComp.Enabled;
          break;
        case 1:
          // While the form is maximized, verbs 1 to 3 return without storing anything and without
          // calling Designer.Modified.
          if (Form.WindowState == TWindowState.wsMaximized)
            return;
          LComp.SetMaximizedRect(Borland.Vcl.Types.Unit.Rect(Form.Left, Form.Top, Form.Width, Form.Height));
          break;
        case 2:
          if (Form.WindowState == TWindowState.wsMaximized)
            return;
          // Stores the form's current Width and Height as a point; for example, a 640 by 480 form
          // stores (640, 480).
          LComp.SetTrackMaxValues(Borland.Vcl.Types.Unit.Point(Form.Width, Form.Height));
          break;
        case 3:
          if (Form.WindowState == TWindowState.wsMaximized)
            return;
          LComp.SetTrackMinValues(Borland.Vcl.Types.Unit.Point(Form.Width, Form.Height));
          break;
        case 4:
          LComp.SetMaximizedRect(Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0));
          LComp.SetTrackMaxValues(Borland.Vcl.Types.Unit.Point(0, 0));
          LComp.SetTrackMinValues(Borland.Vcl.Types.Unit.Point(0, 0));
          break;
      }
      Designer.Modified();
    }

    public override string GetVerb(int Index)
    {
      string Result = null;

      switch (Index)
      {
        case 0:
          // BoolStr is indexed 1 for true and 0 for false, and the chosen entry is appended
          // directly after "Enabled".
          Result = "Enabled" + pLMDCPGetBase.Unit.BoolStr[(Component as TLMDFormPersistent).Enabled ? 1 : 0];
          break;
        case 1:
          Result = "Set maximized values";
          break;
        case 2:
          Result = "Set TrackMaxWidth + Height";
          break;
        case 3:
          Result = "Set TrackMinWidth + Height";
          break;
        case 4:
          Result = "Reset";
          break;
      }

      return Result;
    }

    public override int GetVerbCount()
    {
      int Result = 5;
      return Result;
    }
  }
}
