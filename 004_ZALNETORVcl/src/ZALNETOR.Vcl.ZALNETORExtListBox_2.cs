/*
 * TLMDLabeledExtListBox is the extended list box with a bound label. Its constructor turns the
 * label on, and its properties forward label position, spacing and sync to the base so that the
 * designer shows them. The static constructor runs the same unit initializer as TLMDExtListBox.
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
  [TUnitName("ZALNETOR.Vcl.ZALNETORExtListBox")]
  public class TLMDLabeledExtListBox : TLMDExtListBox
  {
    /// <summary>
    /// HasBoundLabel is set after the base constructor has finished, so the label is enabled for
    /// this subclass and not for a plain TLMDExtListBox.
    /// </summary>
    public TLMDLabeledExtListBox(Component AOwner) : base(AOwner)    {
      this.HasBoundLabel = true;
    }
    //
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLabelPosition LabelPosition
    {
      get    {
        TLabelPosition Result = base.LabelPosition;
        return Result;
      }
      [param: In]
      set    {
        base.LabelPosition = value;
      }
    }
    //
    [DefaultValue(3)]
    [Browsable(true)]
    public int LabelSpacing
    {
      get    {
        int Result = base.LabelSpacing;
        return Result;
      }
      [param: In]
      set    {
        base.LabelSpacing = value;
      }
    }
    //
    [Browsable(true)]
    [DefaultValue((short)0)]
    public bool LabelSync
    {
      get    {
        bool Result = base.LabelSync;
        return Result;
      }
      [param: In]
      set    {
        base.LabelSync = value;
      }
    }
    //
    [Browsable(true)]
    public TLMDBoundLabel EditLabel
    {
      // EditLabel has no setter: the label instance comes from the base and is adjusted through
      // its own properties rather than replaced.
      get    {
        TLMDBoundLabel Result = base.EditLabel;
        return Result;
      }
    }
    //
    static TLMDLabeledExtListBox () { RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORExtListBox).TypeHandle); }
  }
}
