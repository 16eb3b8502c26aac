/*
 * Design-time editor that gives a TLMDWaveList one verb, captioned "WaveList-Editor", which passes
 * the component to LMDCPGetWaveList; with a single verb, Index is never read.
 */
using System;
using System.Runtime.CompilerServices;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Design.DesignIntf;
using Borland.Vcl.Design.DesignEditors;
using ZALNETOR.Vcl.ZALNETORWaveList;
using Borland.Delphi.System;

namespace ZALNETOR.Vcl.pLMDCEX
{
  [TUnitName("ZALNETOR.Vcl.pLMDCEX")]
  public partial class TLMDWaveListEditor : TComponentEditor
  {
    static TLMDWaveListEditor()
    {
      RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
  
    public TLMDWaveListEditor(System.ComponentModel.Component AComponent, IDesigner ADesigner)
      : base(AComponent, ADesigner)
    {
    }

    public override void ExecuteVerb(int Index)
    {
      // Designer.Modified runs only when the routine returns true, so a false result leaves the
      // form's modified state as it was.
      if (pZALNETORDsgnCPGetX.Unit.LMDCPGetWaveList(Component as TLMDWaveList))
        Designer.Modified();
    }

    public override string GetVerb(int Index)
    {
      string Result = "WaveList-Editor";
      return Result;
    }

    public override int GetVerbCount()
    {
      int Result = 1;
      return Result;
    }
  }
}
