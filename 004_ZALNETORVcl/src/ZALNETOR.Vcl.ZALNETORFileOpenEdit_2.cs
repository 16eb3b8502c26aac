/*
 * TLMDLabeledFileOpenEdit is the file-open edit with a bound label. The constructor switches the
 * label on, and the properties forward label position, spacing and sync to the base so the
 * designer lists them. The static constructor runs the file-open unit's initializer.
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
  [TUnitName("ZALNETOR.Vcl.ZALNETORFileOpenEdit")]
  public class TLMDLabeledFileOpenEdit : TLMDFileOpenEdit
  {
    /// <summary>
    /// HasBoundLabel is set after the base constructor has loaded the glyph and options, enabling
    /// the label for this subclass only.
    /// </summary>
    public TLMDLabeledFileOpenEdit(Component AOwner) : base(AOwner)    {
      this.HasBoundLabel = true;
    }
    //
    [DefaultValue((short)0)]
    [Browsable(true)]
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
    [Browsable(true)]
    [DefaultValue(3)]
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
      // EditLabel has no setter; the label comes from the base and is adjusted through its own
      // properties.
      get      {
        TLMDBoundLabel Result = base.EditLabel;
        return Result;
      }
    }
    //
    static TLMDLabeledFileOpenEdit () { RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORFileOpenEdit).TypeHandle); }
  }
}
