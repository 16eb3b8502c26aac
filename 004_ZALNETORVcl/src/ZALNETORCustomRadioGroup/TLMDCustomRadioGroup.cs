/*
 * Keeps one selected index over a list of radio buttons held by the button-group base class.
 * SetItemIndex clamps the requested index, unchecks the old button, checks the new one and moves
 * focus along if the old button had it. UpdateButtons first makes the button count match the item
 * count through SetButtonCount, then copies the group's look and help settings onto each button,
 * checks the selected button again and rearranges the buttons. The message handlers send keyboard
 * accelerators and incoming focus to the selected button; when nothing is selected, the parent is
 * asked to move focus to another control.
 */
using System.ComponentModel;
using Borland.Vcl;
using ZALNETOR.Vcl;
using controls = Borland.Vcl.Controls;
using forms = Borland.Vcl.Forms.Unit;
using windows = Borland.Vcl.Windows.Unit;
using Messages = Borland.Vcl.Messages;
using lmdcustombuttongroup = ZALNETOR.Vcl.ZALNETORCustomButtonGroup;
using lmdradiogroupbutton = ZALNETOR.Vcl.ZALNETORRadioGroupButton;

namespace ZALNETOR.Vcl.ZALNETORCustomRadioGroup {
  public partial class TLMDCustomRadioGroup : lmdcustombuttongroup.TLMDCustomButtonGroup {
    #region Propretries

    /// <summary>
    /// Hidden from the property browser. Reads return FResult directly; writes go through
    /// SetItemIndex so that clamping and the check-state changes happen.
    /// </summary>
    [Browsable(false)]
    public int ItemIndex {
      get {
        return FResult;
      }
      set {
        SetItemIndex(value);
      }
    }

    /// <summary>
    /// While FReading is set, the value is stored as given: it is not clamped and no button is
    /// touched. UpdateButtons later checks the button at FResult.
    /// </summary>
    internal void SetItemIndex(int aValue) {
      bool FLocal;
      if (FReading)
        FResult = aValue;
      else {
        FLocal = false;
        // Clamps to the range -1 to Count-1. With 3 buttons, 7 becomes 2 and -5 becomes -1. With
        // no buttons, Count-1 is -1, so every value becomes -1.
        if (aValue < -1) aValue = -1;
        if (aValue >= FButtons.Count) aValue = FButtons.Count - 1;
        // Nothing changes when the clamped value equals the current one, so no check events are
        // repeated.
        if (FResult != aValue) {
          if (FResult >= 0) {
            // The old button's focus state is read before it is unchecked, so that focus can be
            // handed to the newly checked button.
            FLocal = (FButtons[FResult] as lmdradiogroupbutton.TLMDRadioGroupButton).Focused();
            (FButtons[FResult] as lmdradiogroupbutton.TLMDRadioGroupButton).Checked = false;
          }
          FResult = aValue;
          if (FResult >= 0) {
            (FButtons[FResult] as lmdradiogroupbutton.TLMDRadioGroupButton).Checked = true;
            // FLocal is false when there was no previous selection, so that path never moves
            // focus.
            if (FLocal && (Buttons[FResult] as lmdradiogroupbutton.TLMDRadioGroupButton).CanFocus())
              (Buttons[FResult] as lmdradiogroupbutton.TLMDRadioGroupButton).SetFocus();
          }
        }
      }
    }

    #endregion

    #region public methods

    /// <summary>
    /// After the base constructor runs, glyph transparency is turned on and the glyph size is set
    /// to 13, the same value as GlyphSize's DefaultValue.
    /// </summary>
    public TLMDCustomRadioGroup(System.ComponentModel.Component AOwner) : base(AOwner) {
      FGlyphTransparent = true;
      FGlyphSize = 13;
    }

    #endregion

    #region Overrided methods

    /// <summary>
    /// When the key is the accelerator in Caption and the group can take focus, the message is
    /// marked handled (Result 1). Focus goes to the selected button, or to SelectFirst when
    /// ItemIndex is -1. Any other key goes to the base handler.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(((int)(controls.Unit.CM_DIALOGCHAR)))]
    public virtual void CMDialogChar(ref Messages.TWMKey Message) {
      if (forms.IsAccel(Message.CharCode, Caption) && CanFocus()) {
        Message.Result = (System.IntPtr)1;
        if (ItemIndex == -1)
          SelectFirst();
        else
          if ((Buttons[ItemIndex] as lmdradiogroupbutton.TLMDRadioGroupButton).CanFocus())
            (Buttons[ItemIndex] as lmdradiogroupbutton.TLMDRadioGroupButton).SetFocus();
      } else
        base.CMDialogChar(ref Message);
    }

    /// <summary>
    /// With a selection, focus is passed to the selected button. If focus came from that very
    /// button, NotifyParentOfFocus asks the parent to move on instead, so focus does not return to
    /// the button it just left.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(((int)(Messages.Unit.WM_SETFOCUS)))]
    public virtual void WMSetFocus(ref Messages.TWMSetFocus Message) {
      if (CanFocus() && (ItemIndex != -1)) {
        Message.Result = (System.IntPtr)1;
        if (Message.FocusedWnd == (Buttons[ItemIndex] as controls.TWinControl).Handle)
          NotifyParentOfFocus(this);
        else
          if ((Buttons[ItemIndex] as controls.TWinControl).CanFocus())
            (Buttons[ItemIndex] as controls.TWinControl).SetFocus();
      } else {
        // With no selection, WM_NEXTDLGCTL gets wParam 0x8000 when Shift is held and 0 otherwise.
        // Nonzero moves to the previous control and zero to the next, so the group is skipped in
        // the tab direction. The base handler runs only when no parent with a handle exists.
        if ((Parent != null) && Parent.HandleAllocated())
          windows.SendMessage(Parent.Handle, ((int)(Messages.Unit.WM_NEXTDLGCTL)), windows.GetKeyState(windows.VK_SHIFT)
            & 0x8000, 0);
        else
          base.WMSETFOCUS(ref Message);
      }
    }

    /// <summary>
    /// Sends the same shifted WM_NEXTDLGCTL request as WMSetFocus, and does nothing when the parent
    /// is null or has no handle.
    /// </summary>
    private static void NotifyParentOfFocus(TLMDCustomRadioGroup Self) {
      if ((Self.Parent != null) && Self.Parent.HandleAllocated())
        windows.SendMessage(Self.Parent.Handle, ((int)(Messages.Unit.WM_NEXTDLGCTL)),
          windows.GetKeyState(windows.VK_SHIFT) & 0x8000, 0);
    }

    /// <summary>
    /// The growing loop ends only because each new button, owned by this group, adds itself to
    /// FButtons. Likewise, Free must take the last button out of the list for the shrinking loop to
    /// end.
    /// </summary>
    protected internal override void SetButtonCount(int aValue) {
      while (FButtons.Count < aValue)
        new lmdradiogroupbutton.TLMDRadioGroupButton(this, lmdradiogroupbutton.RadioGroupFlags.Default);
      while (FButtons.Count > aValue) {
        // A focused button is about to be freed, so focus moves first to the group or, failing
        // that, to its parent.
        if ((FButtons.Last() as lmdradiogroupbutton.TLMDRadioGroupButton).Focused())
          if (CanFocus())
            SetFocus();
          else
            Parent.SetFocus();
        (FButtons.Last() as lmdradiogroupbutton.TLMDRadioGroupButton).Free();
      }
    }

    protected internal override void UpdateButtons() {
      lmdradiogroupbutton.TLMDRadioGroupButton button;
      int i;

      // Runs first so that FButtons[i] and FItems[i] line up in the loop below.
      SetButtonCount(FItems.Count);
      FUpdating = true;
      for (i = 0; i <= FButtons.Count - 1; i += 1) {
        button = FButtons[i] as lmdradiogroupbutton.TLMDRadioGroupButton;
        // UpDateNow(true) and UpDateNow(false) bracket each button's changes. The finally block
        // makes sure the closing call runs even if a setter throws.
        button.UpDateNow(true);
        try {
          button.Caption = FItems[i];
          button.Alignment.Assign(BtnAlignment);
          button.ImageIndex = FGlyphIndex;
          button.ListIndex = GlyphListIndex;
          button.ParentColor = true;
          button.ImageList = get_GlyphImageList();
          button.GlyphTransparent = GlyphTransparent;
          button.GlyphTransparentColor = FTransparentColor;
          button.GlyphSize = GlyphSize;
          button.GlyphFlat = GlyphFlat;
          button.FocusStyle = FocusStyle;
          button.FocusColor = FocusColor;
          button.UseFocusColor = UseFocusColor;
          button.Font3D.Assign(Font3D);
          button.UseBitmap = UseBitmap;
          button.Flat = FlatGlyphs;
          button.MultiLine = MultiLine;
          button.ParentBackground = ParentBackground;
          button.CtlXP = CtlXP;
          // With ciAutoNumbered and a HelpContext of 100, the buttons get 101, 102 and 103.
          switch (FID) {
            case lmdcustombuttongroup.TLMDChildHelpContextID.ciDefault:
              button.HelpContext = 0;
              break;
            case lmdcustombuttongroup.TLMDChildHelpContextID.ciSameAsParent:
              button.HelpContext = HelpContext;
              break;
            case lmdcustombuttongroup.TLMDChildHelpContextID.ciAutoNumbered:
              button.HelpContext = (int)HelpContext + i + 1;
              break;
          }
        } finally {
          button.UpDateNow(false);
        }
      }
      // Checks the button at FResult again after the rebuild, which also applies an index stored
      // while FReading was set.
      if (FResult > -1)
        (FButtons[FResult] as lmdradiogroupbutton.TLMDRadioGroupButton).Checked = true;
      // FUpdating is cleared before ArrangeButtons, so the layout pass runs outside the update
      // state.
      FUpdating = false;
      ArrangeButtons();
    }
    #endregion
  }
}
