using System;
using System.Runtime.InteropServices;
using Borland.Vcl.StdCtrls;
using TaskDialog_Flags = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit;

namespace ZALNETOR.Vcl.ZALNETORTaskDialogTemplate
{
  public partial class TLMDCustomTaskDialog
  {
    /// <summary>
    /// The control of AList whose Tag is the button id, or null (ClickButton, EnableButton and the
    /// elevation message look buttons up by it; no copy has it).
    /// </summary>
    internal Borland.Vcl.Controls.TControl GetButtonById(Borland.Vcl.Classes.TList AList, Int32 AButtonId)
    {
      for (Int32 I = 0; I < AList.Count; I++)
      {
        Borland.Vcl.Controls.TControl TempControl = AList.get_Items(I) as Borland.Vcl.Controls.TControl;
        if (TempControl != null && Convert.ToInt32(TempControl.Tag) == AButtonId)
          return TempControl;
      }
      return null;
    }

    /// <summary>
    /// In command-link mode the custom buttons are command links, one under the other (the layout
    /// passes place them). Joined from the other version's copy, the only one that has it.
    /// </summary>
    internal void SetupCommandLinks()
    {
      if (IsSetFlag((UInt32)(TaskDialog_Flags.TDF_USE_COMMAND_LINKS | TaskDialog_Flags.TDF_USE_COMMAND_LINKS_NO_ICON)))
      {
        FreeListObjects(FButtons);
        TLMDCommandLinkButton linkButton;
        int lastIndex = (int)(FConfig.cButtons - 1u);
        for (int index = 0; index <= lastIndex; index++)
        {
          linkButton = new TLMDCommandLinkButton(this);
          linkButton.Parent = this;
          linkButton.Caption = Marshal.PtrToStringUni(LButtonArray[index].pszButtonText);
          linkButton.Tag = LButtonArray[index].nButtonId;
          linkButton.ShowIcon = !IsSetFlag(TaskDialog_Flags.TDF_USE_COMMAND_LINKS_NO_ICON);
          linkButton.ModalResult = (Borland.Vcl.Controls.TModalResult)0;
          linkButton.OnClick = new Borland.Vcl.Classes.TNotifyEvent(TriggerButtonClick);
          if (LButtonArray[index].nButtonId == FConfig.nDefaultButton)
            linkButton.IsDefault = true;
          FButtons.Add(linkButton);
        }
      }
    }

    /// <summary>
    /// One radio button per configured radio button, in order, its Tag the button id and its click
    /// reported through TriggerRadionButtonClick (the layout passes place them). The one whose id is
    /// nDefaultRadioButton starts checked, or the first when none has that id, unless
    /// TDF_NO_DEFAULT_RADIO_BUTTON leaves them all clear. Written from its callers (PrepareTaskDialog,
    /// the layout passes, GetResultRadioButtonId); no copy has it.
    /// </summary>
    internal void SetupRadioButtons()
    {
      FreeListObjects(FRadioButtons);
      TRadioButton TempControl;
      bool noDefault = IsSetFlag(TaskDialog_Flags.TDF_NO_DEFAULT_RADIO_BUTTON);
      TRadioButton defaultButton = null;
      for (Int32 I = 0; I < LRadioButtonArray.Length; I++)
      {
        TempControl = new TRadioButton(this);
        TempControl.Parent = this;
        TempControl.Caption = Marshal.PtrToStringUni(LRadioButtonArray[I].pszButtonText);
        TempControl.Tag = LRadioButtonArray[I].nButtonId;
        TempControl.OnClick = new Borland.Vcl.Classes.TNotifyEvent(TriggerRadionButtonClick);
        if (LRadioButtonArray[I].nButtonId == FConfig.nDefaultRadioButton)
          defaultButton = TempControl;
        FRadioButtons.Add(TempControl);
      }
      if (defaultButton == null && FRadioButtons.Count > 0)
        defaultButton = FRadioButtons.get_Items(0) as TRadioButton;
      if (defaultButton != null && !noDefault)
        defaultButton.Checked = true;
    }
  }
}
