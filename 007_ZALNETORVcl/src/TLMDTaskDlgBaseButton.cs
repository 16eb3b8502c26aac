/*
 * Defines the shared shape of a task-dialog button held in a collection. The id, caption and
 * enabled flag live in fields, and abstract hooks let each subclass push state to the dialog.
 * Writes to Enabled and IsDefault, and reads of IsDefault, go through those hooks, so each
 * subclass decides how a change reaches the dialog. The owning dialog is looked up on demand
 * through the owning collection.
 */
namespace ZALNETOR.Vcl
{
using System.ComponentModel;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
[TUnitName("ZALNETOR.Vcl.ZALNETORTaskDlg")]
public abstract class TLMDTaskDlgBaseButton : TCollectionItem
{
  
  internal int FButtonId;
  internal string FCaption;
  internal bool FEnabled;
  
  protected internal abstract bool GetIsDefault();
  protected internal abstract void InitButton();
  protected internal abstract void SetEnabled([In] bool Value);
  protected internal abstract void SetIsDefault([In] bool Value);
  
  public abstract void Click();
  
  /// <summary>
  /// Reaches the dialog through the owning collection. The owner must be a TLMDTaskDlgButtons;
  /// otherwise the cast yields null and reading TaskDialog throws.
  /// </summary>
  internal TLMDTaskDialog GetTaskDailog()
  {
    TLMDTaskDialog result = default;
    TLMDTaskDlgButtons Owner = GetOwner() as TLMDTaskDlgButtons;
    result = Owner.TaskDialog;
    return result;
  }
  
  protected internal TLMDTaskDialog TaskDialog
  {
    get
    {
      TLMDTaskDialog result = default;
      result = GetTaskDailog();
      return result;
    }
    
  }
  
  [Browsable(true)]
  public int ButtonId
  {
    get
    {
      int result = default;
      result = FButtonId;
      return result;
    }

    set
    {
      FButtonId = value;
    }
  }
  
  [Browsable(true)]
  public string Caption
  {
    get
    {
      string result = default;
      result = FCaption;
      return result;
    }

    set
    {
      FCaption = value;
    }
  }
  
  [Browsable(true), DefaultValue((short)(-1))]
  public bool Enabled
  {
    get
    {
      bool result = default;
      result = FEnabled;
      return result;
    }
      [param: In]
    set
    {
      SetEnabled(value);
    }
  }
  
  [Browsable(true), DefaultValue((short)0)]
  public bool IsDefault
  {
    get
    {
      bool result = default;
      result = GetIsDefault();
      return result;
    }
      [param: In]
    set
    {
      SetIsDefault(value);
    }
  }
  
  /// <summary>
  /// Forces the static initializer of the ZALNETORTaskDlg unit type to run before any member of
  /// this class is used.
  /// </summary>
  static TLMDTaskDlgBaseButton()
  {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORTaskDlg).TypeHandle);
  }
  
  public TLMDTaskDlgBaseButton(TCollection Collection) : base(Collection)
  {
  }
  
  // End of unit ZALNETOR.Vcl.ZALNETORTaskDlg
}

}
