/*
 * A group control whose check-box children together encode one integer mask, where button i stands
 * for the weight ZALNETORProcs.ZALNETORExp(2, i). Writing Value stores the mask and, unless the
 * control is reading, UpdateValue pushes it onto the buttons. Toggling a button through the
 * Checked indexer works the other way and rebuilds the mask from every button. UpdateButtons sizes
 * the child list to Items through SetButtonCount, copies the group's look onto each child, then
 * reapplies the mask and arranges the children. IgnoreValue pins the mask to 0 and stops it from
 * driving the buttons, and the remaining members re-expose inherited ones with designer
 * attributes.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using ZALNETOR.Vcl.Units;
using Windows = Borland.Vcl.Units.Windows;

namespace ZALNETOR.Vcl
{
  public class TLMDCustomCheckGroup : TLMDCustomButtonGroup
  {
    /// <summary>
    /// The getter returns the stored mask and does not poll the buttons, so it shows the last
    /// SetValue, SetItemCheck or UpdateButtons result.
    /// </summary>
    protected internal int Value
    {
      get { return FResult; }
      set { SetValue(value); }
    }

    /// <summary>
    /// Exposed to other .NET languages under the name Checked and hidden from the property browser.
    /// A read outside 0..Count-1 gives false and a write there is dropped.
    /// </summary>
    [IndexerName("Checked")]
    [Browsable(false)]
    public bool this[int Index]
    {
      get { return GetItemCheck(Index); }
      set { SetItemCheck(Index, value); }
    }

    /// <summary>
    /// GetIMLGlyphChange(null) is called only on a real change, so assigning the current count
    /// again skips it.
    /// </summary>
    internal void SetNumGlyphs(byte aValue)
    {
      if (aValue != FNumGlyphs)
      {
        FNumGlyphs = aValue;
        GetIMLGlyphChange(null);
      }
    }

    /// <summary>
    /// Glyph count copied to each child as GlyphNumber in UpdateButtons. The constructor starts it
    /// at 3, matching the GlyphNumber default.
    /// </summary>
    internal byte FNumGlyphs;

    /// <summary>
    /// With IgnoreValue set, any input is stored as 0. While FReading is set the buttons are left
    /// alone and only take the mask the next time UpdateValue runs, for example from UpdateButtons.
    /// </summary>
    internal void SetValue(int aValue)
    {
      if (IgnoreValue)
        FResult = 0;
      else
        FResult = aValue;
      if (!FReading)
        UpdateValue();
    }

    internal void SetItemCheck(int Index, bool aValue)
    {
      TLMDCheckGroupButton Button;
      // An out-of-range index does nothing at all, including no change to the mask.
      if ((Index > -1) && (Index < FButtons.Count))
      {
        Button = FButtons[Index] as TLMDCheckGroupButton;
        // Only an actual state change rebuilds the mask, so re-setting a button to its current
        // state leaves FResult untouched.
        if (Button.Checked != aValue)
        {
          Button.Checked = aValue;
          // The mask is summed from scratch over all buttons rather than adjusted by one weight.
          // With weights 1, 2 and 4, buttons 0 and 2 checked give 1 + 4 = 5. Under IgnoreValue it
          // stays 0.
          FResult = 0;
          if (!IgnoreValue)
            for (int i = 0; i <= FButtons.Count - 1; i++)
              if ((FButtons[i] as TLMDCustomCheckBox).Checked)
                FResult = FResult + (int)ZALNETORProcs.ZALNETORExp(2, i);
        }
      }
    }

    /// <summary>
    /// Reads the button's own state, not the stored mask, so it stays correct even when IgnoreValue
    /// keeps the mask at 0.
    /// </summary>
    internal bool GetItemCheck(int Index)
    {
      bool Result = false;
      if ((Index > -1) && (Index < FButtons.Count))
        Result = (FButtons[Index] as TLMDCheckGroupButton).Checked;
      return Result;
    }

    /// <summary>
    /// The group steers focus into its children rather than keeping it. With no buttons, or with
    /// Shift held (bit 0x8000 of GetKeyState means the key is down), it sets Result to 0. It then
    /// sends WM_NEXTDLGCTL to the parent with that bit as wParam, so Shift+Tab moves on to the
    /// previous control and plain Tab to the next.
    /// </summary>
    [MessageMethod(Windows.WM_SETFOCUS)]
    public virtual void WMSetFocus(ref TWMSetFocus Message)
    {
      // calculate target within a buttongroup
      if ((Buttons.Count == 0) || ((Windows.GetKeyState(Windows.VK_SHIFT) & 0x8000) != 0))
      {
        // The parent is only messaged when it exists and has a window handle, since SendMessage
        // needs a real handle.
        Message.Result = IntPtr.Zero;
        // forward to parent for radiogroups to get this right
        if ((Parent != null) && Parent.HandleAllocated())
          Windows.SendMessage(Parent.Handle, Windows.WM_NEXTDLGCTL, (IntPtr)(Windows.GetKeyState(Windows.VK_SHIFT) & 0x8000), IntPtr.Zero);
      }
      else
      // focus first button or child if we have a focus-eligible control
      {
        // The base handler runs first. Focus then goes to the first button, but only if that
        // button can currently take it.
        base.WMSETFOCUS(ref Message);
        if ((Buttons[0] as TWinControl).CanFocus())
          (Buttons[0] as TWinControl).SetFocus();
      }
    }

    /// <summary>
    /// Rebuilds every child from the group's settings, then re-derives the check states from the
    /// stored mask.
    /// </summary>
    protected internal override void UpdateButtons()
    {
      TLMDCheckGroupButton Button;
      // Matching the button count to Items first keeps FItems[i] valid for every i in the loop
      // below.
      SetButtonCount(FItems.Count);
      for (int i = 0; i <= FButtons.Count - 1; i++)
      {
        Button = FButtons[i] as TLMDCheckGroupButton;
        // UpDateNow(true) and UpDateNow(false) bracket the property copies. The finally makes sure
        // the closing call runs even if an assignment throws.
        Button.UpDateNow(true);
        try
        {
          Button.Caption = FItems[i];
          Button.Alignment.Assign(BtnAlignment);
          Button.GlyphTransparent = FGlyphTransparent;
          Button.GlyphTransparentColor = GlyphTransparentColor;
          Button.GlyphSize = GlyphSize;
          Button.GlyphFlat = GlyphFlat;
          Button.ImageList = GlyphImageList;
          // Every child follows the group's colour regardless of any earlier ParentColor setting
          // on the button.
          Button.ParentColor = true;
          Button.GlyphNumber = FNumGlyphs;
          Button.ListIndex = GlyphListIndex;
          Button.ImageIndex = FGlyphIndex;
          Button.FocusStyle = FocusStyle;
          Button.FocusColor = FocusColor;
          Button.UseFocusColor = UseFocusColor;
          Button.Font3D.Assign(Font3D);
          Button.UseBitmap = UseBitmap;
          Button.MultiLine = MultiLine;
          Button.Flat = FlatGlyphs;
          Button.CtlXP = CtlXP;
          Button.TabStop = TabStop;
          // FID picks each child's help context. ciDefault gives 0 and ciSameAsParent gives the
          // group's own. ciAutoNumbered counts up from the group's value, so a group context of
          // 100 gives buttons 101, 102 and 103.
          switch (FID)
          {
            case TLMDChildHelpContextID.ciDefault: Button.HelpContext = 0; break;
            case TLMDChildHelpContextID.ciSameAsParent: Button.HelpContext = base.HelpContext; break;
            case TLMDChildHelpContextID.ciAutoNumbered: Button.HelpContext = base.HelpContext + i + 1; break;
          }
        }
        finally
        {
          Button.UpDateNow(false);
        }
      }
      // The mask is applied after the loop so that newly created buttons get their check state
      // too. Arranging comes last, once captions and settings are in place.
      UpdateValue();
      ArrangeButtons();
    }

    /// <summary>
    /// Applies a mask to the buttons, with FUpdating set while it runs.
    /// </summary>
    protected internal void UpdateValue()
    {
      TLMDCheckGroupButton Button;
      int currentvalue;
      int aValue;
      FUpdating = true;
      // csPaintCopy in ControlState
      if (((int)ControlState & 128) != 0)
        aValue = GetFieldValue();
      else
        aValue = FResult;
      // A negative mask is treated as 0, which unchecks every button.
      if (aValue < 0)
        aValue = 0;
      // Under IgnoreValue the loop is skipped and the buttons keep whatever state they have.
      if (!IgnoreValue)
        for (int i = 0; i <= FButtons.Count - 1; i++)
        {
          Button = FButtons[i] as TLMDCheckGroupButton;
          Button.UpDateNow(true);
          currentvalue = (int)ZALNETORProcs.ZALNETORExp(2, i);
          // A button is checked when all bits of its weight are present in the mask. A mask of 5
          // with weights 1, 2 and 4 checks buttons 0 and 2 and unchecks button 1.
          Button.Checked = (currentvalue & aValue) == currentvalue;
          Button.UpDateNow(false);
        }
      FUpdating = false;
    }

    protected internal override void Paint()
    {
      base.Paint();
    }

    /// <summary>
    /// Grows or shrinks the child list to aValue. The result of new is discarded, so the growing
    /// loop advances only because the button constructor registers itself in FButtons. Likewise the
    /// shrinking loop relies on Free removing the last entry.
    /// </summary>
    protected internal override void SetButtonCount(int aValue)
    {
      while (FButtons.Count < aValue)
        new TLMDCheckGroupButton(this, TLMDCheckGroupButton.iu.iuCREATE);
      while (FButtons.Count > aValue)
      {
        // Before a focused last button is freed, focus moves to the group, or to the parent if the
        // group cannot take it, so focus does not stay on a destroyed control.
        if ((FButtons.Last() as TLMDCheckGroupButton).Focused())
        {
          if (CanFocus())
            SetFocus();
          else
            Parent.SetFocus();
        }
        (FButtons.Last() as TLMDCheckGroupButton).Free();
      }
    }

    /// <summary>
    /// These initial values match the DefaultValue attributes declared on GlyphSize and GlyphNumber
    /// below.
    /// </summary>
    public TLMDCustomCheckGroup(Component aOwner) : base(aOwner)
    {
      FGlyphSize = 13;
      FNumGlyphs = 3;
      FGlyphTransparent = false;
    }

    // TWinControl
    public new string About
    {
      [return: TLMDAboutVar]
      get { return base.About; }
      [param: TLMDAboutVar]
      set { base.About = value; }
    }

    public new bool stored_About()
    {
      return base.stored_About();
    }

    /// <summary>
    /// From here on, each new member re-declares an inherited one, passes straight through to base,
    /// and adds Browsable or DefaultValue so the designer shows it and can skip storing defaults.
    /// The stored_ methods forward the base storage decision unchanged.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(TAlign.alNone)]
    public new TAlign Align
    {
      get { return base.Align; }
      set { base.Align = value; }
    }

    [Browsable(true)]
    [DefaultValue(TLMDGroupCaptionAlign.taLeftJustify)]
    public new TLMDGroupCaptionAlign Alignment
    {
      get { return base.Alignment; }
      set { base.Alignment = value; }
    }

    [Browsable(true)]
    public new TLMDBevel Bevel
    {
      get { return base.Bevel; }
      set { base.Bevel = value; }
    }

    [Browsable(true)]
    public new TLMDGlyphTextLayout BtnAlignment
    {
      get { return base.BtnAlignment; }
      set { base.BtnAlignment = value; }
    }

    public new string Caption
    {
      [return: TCaption]
      get { return base.Caption; }
      [param: TCaption]
      set { base.Caption = value; }
    }

    public new bool stored_Caption()
    {
      return base.stored_Caption();
    }

    [Browsable(true)]
    public new TFont CaptionFont
    {
      get { return base.CaptionFont; }
      set { base.CaptionFont = value; }
    }

    [Browsable(true)]
    public new TLMD3DCaption CaptionFont3D
    {
      get { return base.CaptionFont3D; }
      set { base.CaptionFont3D = value; }
    }

    [Browsable(true)]
    [DefaultValue(8)]
    public new int CaptionOffset
    {
      get { return base.CaptionOffset; }
      set { base.CaptionOffset = value; }
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public new bool CaptionParentFont
    {
      get { return base.CaptionParentFont; }
      set { base.CaptionParentFont = value; }
    }

    // clBtnFace
    [DefaultValue(-16777201)]
    public new TColor Color
    {
      get { return base.Color; }
      set { base.Color = value; }
    }

    public new bool stored_Color()
    {
      return base.stored_Color();
    }

    /// <summary>
    /// Column count for the button layout, which UpdateButtons applies through ArrangeButtons.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(1)]
    public new int Columns
    {
      get { return base.Columns; }
      set { base.Columns = value; }
    }

    // crDrag
    [Browsable(true)]
    [DefaultValue((short)(-12))]
    public new TCursor DragCursor
    {
      get { return base.DragCursor; }
      set { base.DragCursor = value; }
    }

    [Browsable(true)]
    [DefaultValue(TDragMode.dmManual)]
    public new TDragMode DragMode
    {
      get { return base.DragMode; }
      set { base.DragMode = value; }
    }

    [DefaultValue(true)]
    public new bool Enabled
    {
      get { return base.Enabled; }
      set { base.Enabled = value; }
    }

    public new bool stored_Enabled()
    {
      return base.stored_Enabled();
    }

    [Browsable(true)]
    [DefaultValue(TLMDGlyphTextFocusStyle.fsText)]
    public new TLMDGlyphTextFocusStyle FocusStyle
    {
      get { return base.FocusStyle; }
      set { base.FocusStyle = value; }
    }

    // clGray
    [Browsable(true)]
    [DefaultValue(0x808080)]
    public new TColor FocusColor
    {
      get { return base.FocusColor; }
      set { base.FocusColor = value; }
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public new bool UseFocusColor
    {
      get { return base.UseFocusColor; }
      set { base.UseFocusColor = value; }
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public new bool FlatGlyphs
    {
      get { return base.FlatGlyphs; }
      set { base.FlatGlyphs = value; }
    }

    public new TFont Font
    {
      get { return base.Font; }
      set { base.Font = value; }
    }

    public new bool stored_Font()
    {
      return base.stored_Font();
    }

    [Browsable(true)]
    public new TLMD3DCaption Font3D
    {
      get { return base.Font3D; }
      set { base.Font3D = value; }
    }

    public new TCustomImageList GlyphImageList
    {
      get { return base.GlyphImageList; }
      set { base.GlyphImageList = value; }
    }

    public new bool stored_GlyphImageList()
    {
      return base.stored_GlyphImageList();
    }

    [Browsable(true)]
    [DefaultValue(0)]
    public new int GlyphImageIndex
    {
      get { return base.GlyphImageIndex; }
      set { base.GlyphImageIndex = value; }
    }

    [Browsable(true)]
    [DefaultValue(0)]
    public new int GlyphListIndex
    {
      get { return base.GlyphListIndex; }
      set { base.GlyphListIndex = value; }
    }

    /// <summary>
    /// Unlike its neighbours, this property reads and writes this class's FNumGlyphs through
    /// SetNumGlyphs instead of the base property.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((byte)3)]
    public new byte GlyphNumber
    {
      get { return FNumGlyphs; }
      set { SetNumGlyphs(value); }
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public new bool GlyphFlat
    {
      get { return base.GlyphFlat; }
      set { base.GlyphFlat = value; }
    }

    /// <summary>
    /// The default of 13 matches what the constructor writes into FGlyphSize.
    /// </summary>
    [Browsable(true)]
    [DefaultValue((byte)13)]
    public new byte GlyphSize
    {
      get { return base.GlyphSize; }
      set { base.GlyphSize = value; }
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public new bool GlyphTransparent
    {
      get { return base.GlyphTransparent; }
      set { base.GlyphTransparent = value; }
    }

    // clOlive
    [Browsable(true)]
    [DefaultValue(0x008080)]
    public new TColor GlyphTransparentColor
    {
      get { return base.GlyphTransparentColor; }
      set { base.GlyphTransparentColor = value; }
    }

    [Browsable(true)]
    [DefaultValue(TLMDChildHelpContextID.ciDefault)]
    public new TLMDChildHelpContextID HelpContextBtn
    {
      get { return base.HelpContextBtn; }
      set { base.HelpContextBtn = value; }
    }

    public new TCustomImageList ImageList
    {
      get { return base.ImageList; }
      set { base.ImageList = value; }
    }

    public new bool stored_ImageList()
    {
      return base.stored_ImageList();
    }

    [Browsable(true)]
    [DefaultValue(0)]
    public new int ImageIndex
    {
      get { return base.ImageIndex; }
      set { base.ImageIndex = value; }
    }

    /// <summary>
    /// UpdateButtons sizes the button list to this list's count and takes each button's caption
    /// from the matching entry.
    /// </summary>
    [Browsable(true)]
    public new TStringList Items
    {
      get { return base.Items; }
      set { base.Items = value; }
    }

    [Browsable(true)]
    [DefaultValue(-1)]
    public new int ItemHeight
    {
      get { return base.ItemHeight; }
      set { base.ItemHeight = value; }
    }

    [Browsable(true)]
    [DefaultValue(4)]
    public new int ItemOffset
    {
      get { return base.ItemOffset; }
      set { base.ItemOffset = value; }
    }

    [Browsable(true)]
    [DefaultValue(0)]
    public new int ListIndex
    {
      get { return base.ListIndex; }
      set { base.ListIndex = value; }
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public new bool MultiLine
    {
      get { return base.MultiLine; }
      set { base.MultiLine = value; }
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public new bool ParentColor
    {
      get { return base.ParentColor; }
      set { base.ParentColor = value; }
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public new bool ParentFont
    {
      get { return base.ParentFont; }
      set { base.ParentFont = value; }
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public new bool ParentShowHint
    {
      get { return base.ParentShowHint; }
      set { base.ParentShowHint = value; }
    }

    [Browsable(true)]
    public new TPopupMenu PopupMenu
    {
      get { return base.PopupMenu; }
      set { base.PopupMenu = value; }
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public new bool ReadOnly
    {
      get { return base.ReadOnly; }
      set { base.ReadOnly = value; }
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public new bool ShowAccelChar
    {
      get { return base.ShowAccelChar; }
      set { base.ShowAccelChar = value; }
    }

    public new bool ShowHint
    {
      get { return base.ShowHint; }
      set { base.ShowHint = value; }
    }

    public new bool stored_ShowHint()
    {
      return base.stored_ShowHint();
    }

    [Browsable(true)]
    [DefaultValue((short)(-1))]
    public new TTabOrder TabOrder
    {
      get { return base.TabOrder; }
      set { base.TabOrder = value; }
    }

    /// <summary>
    /// UpdateButtons copies the group's TabStop to every child, so this setting also governs
    /// tabbing into individual buttons.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(false)]
    public new bool TabStop
    {
      get { return base.TabStop; }
      set { base.TabStop = value; }
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public new bool Transparent
    {
      get { return base.Transparent; }
      set { base.Transparent = value; }
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public new bool UseBitmap
    {
      get { return base.UseBitmap; }
      set { base.UseBitmap = value; }
    }

    public new bool Visible
    {
      get { return base.Visible; }
      set { base.Visible = value; }
    }

    public new bool stored_Visible()
    {
      return base.stored_Visible();
    }

    /// <summary>
    /// get_OnChange and set_OnChange forward the handler accessors, and the OnChange event below
    /// routes add and remove to the base event.
    /// </summary>
    public new TLMDChildBtnClick get_OnChange()
    {
      return base.get_OnChange();
    }

    public new void set_OnChange(TLMDChildBtnClick Value)
    {
      base.set_OnChange(Value);
    }

    public new event TLMDChildBtnClick OnChange
    {
      add { base.OnChange += value; }
      remove { base.OnChange -= value; }
    }

    public new TNotifyEvent OnClick
    {
      get { return base.OnClick; }
      set { base.OnClick = value; }
    }

    public new bool stored_OnClick()
    {
      return base.stored_OnClick();
    }

    public new TNotifyEvent OnDblClick
    {
      get { return base.OnDblClick; }
      set { base.OnDblClick = value; }
    }

    public new TDragDropEvent OnDragDrop
    {
      get { return base.OnDragDrop; }
      set { base.OnDragDrop = value; }
    }

    public new TDragOverEvent OnDragOver
    {
      get { return base.OnDragOver; }
      set { base.OnDragOver = value; }
    }

    public new TEndDragEvent OnEndDrag
    {
      get { return base.OnEndDrag; }
      set { base.OnEndDrag = value; }
    }

    public new TNotifyEvent OnEnter
    {
      get { return base.OnEnter; }
      set { base.OnEnter = value; }
    }

    public new TNotifyEvent OnExit
    {
      get { return base.OnExit; }
      set { base.OnExit = value; }
    }

    public new TKeyEvent OnKeyDown
    {
      get { return base.OnKeyDown; }
      set { base.OnKeyDown = value; }
    }

    public new TKeyPressEvent OnKeyPress
    {
      get { return base.OnKeyPress; }
      set { base.OnKeyPress = value; }
    }

    public new TKeyEvent OnKeyUp
    {
      get { return base.OnKeyUp; }
      set { base.OnKeyUp = value; }
    }

    public new TMouseEvent OnMouseDown
    {
      get { return base.OnMouseDown; }
      set { base.OnMouseDown = value; }
    }

    public new TMouseMoveEvent OnMouseMove
    {
      get { return base.OnMouseMove; }
      set { base.OnMouseMove = value; }
    }

    public new TMouseEvent OnMouseUp
    {
      get { return base.OnMouseUp; }
      set { base.OnMouseUp = value; }
    }

    public new TNotifyEvent OnResize
    {
      get { return base.OnResize; }
      set { base.OnResize = value; }
    }

    public new TStartDragEvent OnStartDrag
    {
      get { return base.OnStartDrag; }
      set { base.OnStartDrag = value; }
    }

    // TControl
    public new TAnchors Anchors
    {
      // TControl members below follow the same pass-through pattern as those above.
      get { return base.Anchors; }
      set { base.Anchors = value; }
    }

    public new bool stored_Anchors()
    {
      return base.stored_Anchors();
    }

    [Browsable(true)]
    [DefaultValue(false)]
    public new bool AutoSize
    {
      get { return base.AutoSize; }
      set { base.AutoSize = value; }
    }

    [Browsable(true)]
    public new TSizeConstraints Constraints
    {
      get { return base.Constraints; }
      set { base.Constraints = value; }
    }

    [Browsable(true)]
    [DefaultValue(TDragKind.dkDrag)]
    public new TDragKind DragKind
    {
      get { return base.DragKind; }
      set { base.DragKind = value; }
    }

    public new TBiDiMode BiDiMode
    {
      get { return base.BiDiMode; }
      set { base.BiDiMode = value; }
    }

    public new bool stored_BiDiMode()
    {
      return base.stored_BiDiMode();
    }

    [Browsable(true)]
    [DefaultValue(true)]
    public new bool ParentBiDiMode
    {
      get { return base.ParentBiDiMode; }
      set { base.ParentBiDiMode = value; }
    }

    /// <summary>
    /// The dock-end handler uses the TEndDragEvent signature, the same type as OnEndDrag, and both
    /// forward to base.
    /// </summary>
    public new TEndDragEvent OnEndDock
    {
      get { return base.OnEndDock; }
      set { base.OnEndDock = value; }
    }

    public new TStartDockEvent OnStartDock
    {
      get { return base.OnStartDock; }
      set { base.OnStartDock = value; }
    }
  }
}
