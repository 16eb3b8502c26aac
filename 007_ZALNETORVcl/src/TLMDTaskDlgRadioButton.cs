/*
 * Implements a radio button for the task dialog along the same lines as the push button. It uses
 * radio-specific dialog messages, keeps the default in FConfig.nDefaultRadioButton and takes a
 * plain TNotifyEvent click handler. Enabled changes and InitButton send the enable-radio message
 * with the button id, and Click sends the click-radio message. Assign copies caption, enabled, id,
 * default and handler through the setters.
 */
namespace ZALNETOR.Vcl
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
[TUnitName("ZALNETOR.Vcl.ZALNETORTaskDlg")]
public class TLMDTaskDlgRadioButton : TLMDTaskDlgBaseButton
{
  
  internal TNotifyEvent FOnClick;
  
  protected internal override bool GetIsDefault()
  {
    bool result = default;
    var Config = TaskDialog.FConfig;
    result = Config.nDefaultRadioButton == ButtonId;
    return result;
  }
  
  protected internal virtual void TriggerClick(object Sender)
  {
    if (FOnClick != null)
      FOnClick(Sender);
  }
  
  /// <summary>
  /// Sends only on change, passing the button id and 1 or 0 to enable or disable the radio button.
  /// </summary>
  protected internal override void SetEnabled([In] bool Value)
  {
    if (FEnabled != Value)
    {
      FEnabled = Value;
      TaskDialog.SendMessageToDialog((int)ZALNETORTaskDialogUnit.TDM_ENABLE_RADIO_BUTTON, new IntPtr(ButtonId), new IntPtr(Value ? 1 : 0));
    }
    
  }
  
  
  /// <summary>
  /// Setting true makes this radio the default. Setting false resets nDefaultRadioButton to 0 only
  /// when it currently holds this id, so another radio's default is kept.
  /// </summary>
  protected internal override void SetIsDefault([In] bool Value)
  {
    TLMDTaskDialog Dialog = (GetOwner() as TLMDTaskDlgButtons).TaskDialog;
    
    if (Value)
    {
      Dialog.FConfig.nDefaultRadioButton = ButtonId;
    }
    else
    {
      var Config = TaskDialog.FConfig;
      if (Config.nDefaultRadioButton == ButtonId)
        Dialog.FConfig.nDefaultRadioButton = 0;
    }
  }
  
  protected internal override void InitButton()
  {
    TaskDialog.SendMessageToDialog((int)ZALNETORTaskDialogUnit.TDM_ENABLE_RADIO_BUTTON, new IntPtr(ButtonId), new IntPtr(FEnabled ? 1 : 0));
  }
  
  public override void Click()
  {
    TaskDialog.SendMessageToDialog((int)ZALNETORTaskDialogUnit.TDM_CLICK_RADIO_BUTTON, new IntPtr(ButtonId), System.IntPtr.Zero);
  }
  
  public TLMDTaskDlgRadioButton(TCollection Collection) : base(Collection)
  {
    FEnabled = true;
    // Radio ids start at 300, so collection ID 2 gives 302, apart from push-button ids, which
    // start at 200.
    FButtonId = 300 + ID;
  }
  
  
  public override void Assign(System.MarshalByRefObject Source)
  {
    if (Source is TLMDTaskDlgRadioButton)
    {
      TLMDTaskDlgRadioButton B = (TLMDTaskDlgRadioButton)Source;
      Caption = B.Caption;
      Enabled = B.Enabled;
      // ButtonId is copied before IsDefault so that the default radio slot receives the copied id.
      ButtonId = B.ButtonId;
      IsDefault = B.IsDefault;
      set_OnClick(B.get_OnClick());
    }
    else
    {
      base.Assign(Source);
    }
  }
  
    [MethodImpl(MethodImplOptions.Synchronized)]
  public TNotifyEvent get_OnClick()
  {
    TNotifyEvent result = default;
    result = FOnClick;
    return result;
  }

    [MethodImpl(MethodImplOptions.Synchronized)]
  public void set_OnClick(TNotifyEvent Value)
  {
    FOnClick = Value;
  }
  
  public event TNotifyEvent OnClick
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
      add { set_OnClick(value); }
    [MethodImpl(MethodImplOptions.Synchronized)]
      remove { if (FOnClick == value) set_OnClick(null); }
  }
  
  static TLMDTaskDlgRadioButton()
  {
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORTaskDlg).TypeHandle);
  }
  
  // End of unit ZALNETOR.Vcl.ZALNETORTaskDlg
}

}
