/*
 * TLMDLabeledExtSpinEdit is the extended spin edit with a bound label. The constructor turns the
 * label on, and the properties forward label position, spacing and sync to the base so the
 * designer lists them. The static constructor runs the spin edit unit's initializer.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.ExtCtrls;
using ZALNETOR.Vcl.Units;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl
{
  //
  [TUnitName("ZALNETOR.Vcl.ZALNETORExtSpinEdit")]
  public class TLMDLabeledExtSpinEdit : TLMDExtSpinEdit
  {
    /// <summary>
    /// HasBoundLabel is set once the base constructor has run, which enables the label for this
    /// subclass only.
    /// </summary>
    public TLMDLabeledExtSpinEdit(Component AOwner) : base(AOwner)    {
      this.HasBoundLabel = true;
    }
    //
    [Browsable(true)]
    [DefaultValue((short)0)]
    public TLabelPosition LabelPosition
    {
      get      {
        TLabelPosition Result = base.LabelPosition;
        return Result;
      }
      [param: In]
      set      {
        base.LabelPosition = value;
      }
    }
    //
    [DefaultValue(3)]
    [Browsable(true)]
    public int LabelSpacing
    {
      get      {
        int Result = base.LabelSpacing;
        return Result;
      }
      [param: In]
      set      {
        base.LabelSpacing = value;
      }
    }
    //
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool LabelSync
    {
      get      {
        bool Result = base.LabelSync;
        return Result;
      }
      [param: In]
      set      {
        base.LabelSync = value;
      }
    }
    //
    [Browsable(true)]
    public TLMDBoundLabel EditLabel
    {
      // EditLabel is read-only here; the label object comes from the base and is changed through
      // its properties, not replaced.
      get      {
        TLMDBoundLabel Result = base.EditLabel;
        return Result;
      }
    }
    //
    static TLMDLabeledExtSpinEdit () { RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORExtSpinEdit).TypeHandle); }
  }
}
