/*
 * Adds a bound caption label to the edit. The constructor switches on the inherited HasBoundLabel
 * flag. The label's position, spacing, sync setting and the label object itself are then exposed
 * through properties that forward to the base.
 */
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.ExtCtrls;
using ZALNETOR.Vcl.Units;
using System.ComponentModel;

namespace ZALNETOR.Vcl {
  /// <summary>
  /// Edit with an attached caption label. It shares the ZALNETOREdit unit with TLMDEdit.
  /// </summary>
  [TUnitName("ZALNETOR.Vcl.ZALNETOREdit")]
  public class TLMDLabeledEdit : TLMDEdit {
    
    public TLMDLabeledEdit(Component AOwner) : base(AOwner) {
      // Set after the base constructor has run, so the label setting applies to an edit that is
      // already built.
      HasBoundLabel = true;
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public TLabelPosition LabelPosition {
      get {
        TLabelPosition Result = base.LabelPosition;
        return Result;
      }
      set {
        base.LabelPosition = value;
      }
    }
    
    [DefaultValue(3)]
    [Browsable(true)]
    public int LabelSpacing {
      get {
        int Result = base.LabelSpacing;
        return Result;
      }
      set {
        base.LabelSpacing = value;
      }
    }
    
    [DefaultValue((short)0)]
    [Browsable(true)]
    public bool LabelSync {
      get {
        bool Result = base.LabelSync;
        return Result;
      }
      set {
        base.LabelSync = value;
      }
    }
    
    /// <summary>
    /// Read-only: callers change the label through the returned object, not by replacing it.
    /// </summary>
    [Browsable(true)]
    public TLMDBoundLabel EditLabel { get { TLMDBoundLabel Result = base.EditLabel; return Result; } }
    
    static TLMDLabeledEdit() {
      RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETOREdit).TypeHandle);
    }
  }
}
