/*
 * Implements a push button for the task dialog. Its enabled and elevation flags are kept in
 * fields, and each change is mirrored to the dialog through SendMessageToDialog. The
 * default-button choice is not kept on the button but in the dialog's FConfig.nDefaultButton. One
 * click handler is held in FOnClick and invoked by TriggerClick. Assign copies another button
 * through the property setters, so copying can also send messages and move the dialog's default.
 */
namespace ZALNETOR.Vcl
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
[TUnitName("ZALNETOR.Vcl.ZALNETORTaskDlg")]
public class TLMDTaskDlgButton : TLMDTaskDlgBaseButton
{
  
  internal bool FIsElevationButton;
  internal TLMDOnTaskDialogButtonClick FOnClick;
  
  /// <summary>
  /// Sends the message only when the flag actually changes, passing the button id and 1 or 0.
  /// </summary>
  internal void SetIsElevationButton([In] bool Value)
  {
    if (FIsElevationButton != Value)
    {
      FIsElevationButton = Value;
      TaskDialog.SendMessageToDialog((int)ZALNETORTaskDialogUnit.TDM_SET_BUTTON_ELEVATION_REQUIRED_STATE, new IntPtr(ButtonId), new IntPtr(Value ? 1 : 0));
    }
    
  }
  
  
  /// <summary>
  /// ANoCloseDialog is passed by reference so that a value set by the handler reaches the caller.
  /// </summary>
  protected internal virtual void TriggerClick(object Sender, ref bool ANoCloseDialog)
  {
    if (FOnClick != null)
      FOnClick(Sender, ref ANoCloseDialog);
  }
  
  protected internal override void SetEnabled([In] bool Value)
  {
    if (FEnabled != Value)
    {
      FEnabled = Value;
      TaskDialog.SendMessageToDialog((int)ZALNETORTaskDialogUnit.TDM_ENABLE_BUTTON, new IntPtr(ButtonId), new IntPtr(Value ? 1 : 0));
    }
    
  }
  
  
  /// <summary>
  /// A value of 0 in nDefaultButton means no default. Clearing resets it only when this button is
  /// the current default, so unsetting a non-default button leaves another button's default alone.
  /// </summary>
  protected internal override void SetIsDefault([In] bool Value)
  {
    TLMDTaskDialog Dialog = (GetOwner() as TLMDTaskDlgButtons).TaskDialog;
    
    if (Value)
    {
      Dialog.FConfig.nDefaultButton = ButtonId;
    }
    else
    {
      var Config = TaskDialog.FConfig;
      if (Config.nDefaultButton == ButtonId)
        Dialog.FConfig.nDefaultButton = 0;
    }
  }
  
  /// <summary>
  /// Sends both stored flags unconditionally, unlike the setters, which send only on change.
  /// </summary>
  protected internal override void InitButton()
  {
    TaskDialog.SendMessageToDialog((int)ZALNETORTaskDialogUnit.TDM_ENABLE_BUTTON, new IntPtr(ButtonId), new IntPtr(FEnabled ? 1 : 0));
    TaskDialog.SendMessageToDialog((int)ZALNETORTaskDialogUnit.TDM_SET_BUTTON_ELEVATION_REQUIRED_STATE, new IntPtr(ButtonId), new IntPtr(FIsElevationButton ? 1 : 0));
  }
  
  protected internal override bool GetIsDefault()
  {
    bool result = default;
    var Config = TaskDialog.FConfig;
    result = Config.nDefaultButton == ButtonId;
    return result;
  }
  
  public override void Click()
  {
    TaskDialog.SendMessageToDialog((int)ZALNETORTaskDialogUnit.TDM_CLICK_BUTTON, new IntPtr(ButtonId), System.IntPtr.Zero);
  }
  
  public TLMDTaskDlgButton(TCollection Collection) : base(Collection)
  {
    FEnabled = true;
    // Push-button ids start at 200: an item whose collection ID is 3 gets id 203. This keeps them
    // apart from radio ids, which start at 300.
    FButtonId = 200 + ID;
  }
  
  
  public override void Assign(System.MarshalByRefObject Source)
  {
    if (Source is TLMDTaskDlgButton)
    {
      TLMDTaskDlgButton B = (TLMDTaskDlgButton)Source;
      Caption = B.Caption;
      Enabled = B.Enabled;
      // ButtonId is copied before IsDefault so that the default slot receives the copied id.
      ButtonId = B.ButtonId;
      IsDefault = B.IsDefault;
      IsElevationButton = B.IsElevationButton;
      set_OnClick(B.get_OnClick());
    }
    else
    {
      base.Assign(Source);
    }
  }
  
  
  [DefaultValue((short)0), Browsable(true)]
  public bool IsElevationButton
  {
    get
    {
      bool result = default;
      result = FIsElevationButton;
      return result;
    }
      [param: In]
    set
    {
      SetIsElevationButton(value);
    }
  }
  
  [MethodImpl(MethodImplOptions.Synchronized)]
  public TLMDOnTaskDialogButtonClick get_OnClick()
  {
    TLMDOnTaskDialogButtonClick result = default;
    result = FOnClick;
    return result;
  }

  [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnClick(TLMDOnTaskDialogButtonClick Value)
  {
    FOnClick = Value;
  }
  
  public event TLMDOnTaskDialogButtonClick OnClick
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
      add { set_OnClick(value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
      remove { if (FOnClick == value) set_OnClick(null); }
  }
  
  static TLMDTaskDlgButton()
  {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORTaskDlg).TypeHandle);
  }
  
  // End of unit ZALNETOR.Vcl.ZALNETORTaskDlg
}

}
