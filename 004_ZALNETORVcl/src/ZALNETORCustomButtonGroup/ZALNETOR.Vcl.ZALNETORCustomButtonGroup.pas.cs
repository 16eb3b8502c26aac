/*
 * Hosts a set of child button controls (radio buttons or check boxes) inside a group box, lays
 * them out in columns, keeps shared glyph, alignment, focus and help-context settings in step on
 * every button, and turns their state into one integer result. Buttons join through
 * RegisterButton, which routes their click or change event to ButtonClick; ButtonClick recomputes
 * FResult and raises OnChange. Setters act only on a real change, then push the value to each
 * registered button, call ArrangeButtons to recompute bounds, or call GetIMLGlyphChange, which
 * rebuilds, re-lays out and repaints. Subclasses supply SetButtonCount and UpdateButtons. FReading
 * (set in ReadState) and the loading state hold back rebuilds until Loaded calls UpdateButtons.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomButtonGroup {
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  using Classes = Borland.Vcl.Classes;
  using Controls = Borland.Vcl.Controls;
  using Graphics = Borland.Vcl.Graphics;
  using ImgList = Borland.Vcl.ImgList;
  using Messages = Borland.Vcl.Messages;
  using SysUtils = Borland.Vcl.SysUtils;
  using Types = Borland.Vcl.Types;
  using Windows = Borland.Vcl.Windows;
  
  
  public abstract partial class TLMDCustomButtonGroup : ZALNETORCustomGroupBox.TLMDCustomGroupBox {
    
    /// <summary>
    /// Bit masks: the first two are tested against ComponentState to detect loading and design
    /// time, and the third is cleared from ControlStyle in the constructor.
    /// </summary>
    private const int csLoadingFlag = 1;
    
    private const int csDesigningFlag = 16;
    
    private const int csAcceptsControlsFlag = 1;
    
    /// <summary>
    /// Owned layout object whose value SetBtnAlignment copies into every button's Alignment; its
    /// OnChange is routed to GetIMLGlyphChange and it is freed in Destroy.
    /// </summary>
    internal ZALNETORGlyphTextLayout.TLMDGlyphTextLayout FBtnAlignment;
    
    /// <summary>
    /// Starts at -1, and any value of -1 or below makes ArrangeButtons split the free height evenly
    /// between rows; CanAutoSize refuses to size while it is below 1.
    /// </summary>
    internal int FItemHeight;
    
    /// <summary>
    /// Left indent added to each button's X position and taken off the usable width in
    /// ArrangeButtons; defaults to 4.
    /// </summary>
    internal int FitemOffset;
    
    /// <summary>
    /// Kept within 1..32 by SetColumns, so ArrangeButtons can divide by it without a zero check.
    /// </summary>
    internal int FColumns;
    
    internal bool FFlatGlyphs;
    
    internal bool FGlyphFlat;
    
    internal bool FUseBitmap;
    
    internal bool FUseFocusColor;
    
    internal bool FReadOnly;
    
    internal ZALNETOR3DCaption.TLMD3DCaption FFont3D;
    
    internal ZALNETORGraph.TLMDGlyphTextFocusStyle FFocusStyle;
    
    internal Graphics.TColor FFocusColor;
    
    /// <summary>
    /// Called with the sender's position in FButtons from FireChange, or with -1 from
    /// EndUpdate(true).
    /// </summary>
    internal TLMDChildBtnClick FOnChange;
    
    internal ImgList.TCustomImageList FGlyphImageList;
    
    internal int FGlyphListIndex;
    
    internal ImgList.TChangeLink FGlyphChangeLink;
    
    /// <summary>
    /// When true, a check group leaves FResult at 0, raises OnChange on every change, and is exempt
    /// from the 31-item limit in ItemsChange.
    /// </summary>
    internal bool FIgnoreItemCount;
    
    internal bool FMultiLine;
    
    /// <summary>
    /// While true, ButtonClick ignores every button event.
    /// </summary>
    protected internal bool FUpdating;
    
    protected internal bool FGlyphTransparent;
    
    /// <summary>
    /// True only inside ReadState, so item changes, layout and repaints triggered during streaming
    /// are deferred.
    /// </summary>
    protected internal bool FReading;
    
    /// <summary>
    /// Starts at -1. A radio group stores the index of the clicked button here; a check group
    /// stores a sum built from its checked boxes.
    /// </summary>
    protected internal int FResult;
    
    /// <summary>
    /// Buttons in registration order. This order sets the index reported by OnChange, the radio
    /// result, the auto-numbered help contexts and the column-major layout position.
    /// </summary>
    protected internal Classes.TList FButtons;
    
    protected internal int FGlyphIndex;
    
    protected internal Classes.TStringList FItems;
    
    protected internal byte FGlyphSize;
    
    protected internal Graphics.TColor FTransparentColor;
    
    /// <summary>
    /// Selects the rule SetID uses to give each button its HelpContext.
    /// </summary>
    protected internal TLMDChildHelpContextID FID;
    
    /// <summary>
    /// Destroy calls this with 0 before freeing the button list.
    /// </summary>
    protected internal abstract void SetButtonCount(int aValue);
    
    /// <summary>
    /// Called from ItemsChange, Loaded, DoThemeChanged and GetIMLGlyphChange.
    /// </summary>
    protected internal abstract void UpdateButtons();
    
    /// <summary>
    /// Detaches the change link from the old list first, so the old list stops calling
    /// GetIMLGlyphChange. FreeNotification lets Notification clear the reference when the new list
    /// is removed. A refresh runs even when the value is null or unchanged.
    /// </summary>
    internal void SetGlyphImageList(ImgList.TCustomImageList aValue) {
      if (FGlyphImageList != null) {
        FGlyphImageList.UnRegisterChanges(FGlyphChangeLink);
      }
      FGlyphImageList = aValue;
      if (FGlyphImageList != null) {
        FGlyphImageList.RegisterChanges(FGlyphChangeLink);
        FGlyphImageList.FreeNotification(this);
      }
      GetIMLGlyphChange(null);
    }
    
    /// <summary>
    /// The index selects the field: 0 for GlyphImageIndex and 1 for GlyphListIndex. Negative or
    /// unchanged values are ignored, so setting GlyphListIndex to -1 leaves it as it was. A refresh
    /// runs only when an image list is assigned.
    /// </summary>
    internal void SetGlyphIndex(int index, int aValue) {
      switch (index) {
        case 0:
          if ((aValue == FGlyphIndex) 
                || (aValue < 0)) {
            return;
          }
          FGlyphIndex = aValue;
          break;
        case 1:
          if ((aValue == FGlyphListIndex) 
                || (aValue < 0)) {
            return;
          }
          FGlyphListIndex = aValue;
          break;
      }
      if ((FGlyphImageList != null)) {
        GetIMLGlyphChange(null);
      }
    }
    
    /// <summary>
    /// Reader for the streamed GlyphInternal property. It assigns through SetGlyphImageList so the
    /// change link and free notification are set up just as for a normal assignment.
    /// </summary>
    internal void ReadGIdent(Classes.TReader Reader) {
      SetGlyphImageList(ZALNETORCont.Unit.ZALNETORReadGlobalIdent(Reader));
    }
    
    internal void WriteGIdent(Classes.TWriter Writer) {
      ZALNETORCont.Unit.ZALNETORWriteGlobalIdent(Writer, FGlyphImageList);
    }
    
    /// <summary>
    /// Decides whether DefineProperties writes GlyphInternal at all.
    /// </summary>
    internal bool CheckGCont() {
      return ZALNETORCont.Unit.ZALNETORIsGlobalIdent(FGlyphImageList);
    }
    
    /// <summary>
    /// Backs stored_GlyphImageList: the published property is stored only for an assigned list
    /// whose Owner is not ZALNETORContainer.
    /// </summary>
    internal bool HasGControl() {
      bool result;
      result = ((FGlyphImageList != null) 
                  && !Equals(Classes.TComponentHelper.get_Owner(FGlyphImageList), ZALNETORCont.Unit.ZALNETORContainer));
      return result;
    }
    
    /// <summary>
    /// The clicked sender travels in the frame. The reported index is its position in FButtons, or
    /// -1 if the sender is not registered. Nothing fires while IsUpdating is true.
    /// </summary>
    private static void FireChange(ref ButtonGroupState frame, TLMDCustomButtonGroup Self) {
      if (!Self.IsUpdating()) {
        if (Self.FOnChange != null) {
          Self.FOnChange(Self, Self.FButtons.IndexOf(frame.Sender));
        }
      }
    }
    
    /// <summary>
    /// Radio group: FResult becomes the clicked button's index. Any other group rebuilds FResult
    /// from the checked state of every button. Click and OnChange fire only when the result differs
    /// from the previous one.
    /// </summary>
    internal void ButtonClick(object Sender) {
      int OldResult;
      int I;
      ButtonGroupState frame;
      frame.Sender = Sender;
      if (!FUpdating) {
        OldResult = FResult;
        if ((this is ZALNETORCustomRadioGroup.TLMDCustomRadioGroup)) {
          // A read-only group keeps its selection, as its buttons keep their state.
          if (!CanModify()) return;
          FResult = FButtons.IndexOf(frame.Sender);
        }
        else {
          // With IgnoreValue set, the result stays 0 and OnChange fires on every change without
          // Click, since the usual compare would never see a difference.
          FResult = 0;
          if (FIgnoreItemCount) {
            FireChange(ref frame, this);
            return;
          }
          {
            int loopEnd = (FButtons.Count - 1);
            I = 0;
            if ((loopEnd >= I)) {
              ++loopEnd;
              do {
                if (((FButtons.get_Items(I) as ZALNETORCustomCheckBox.TLMDCustomCheckBox).Checked)) {
                  FResult += (int)ZALNETORProcs.Unit.ZALNETORExp(2, I);
                }
                ++I;
              }
              while (!(I == loopEnd));
            }
          }
        }
        // Clicking the radio button that is already selected leaves OldResult equal to FResult, so
        // neither Click nor OnChange fires.
        if (OldResult != FResult) {
          Click();
          FireChange(ref frame, this);
        }
      }
    }
    
    /// <summary>
    /// Handler for FItems.OnChange. In a radio group, FResult is clamped to the last item: with 5
    /// items and FResult 4, cutting to 3 items gives 2, and emptying the list gives -1. A check
    /// group without IgnoreValue raises the list-count error when there are more than 31 items.
    /// While loading, the rebuild is left to Loaded.
    /// </summary>
    internal void ItemsChange(object Sender) {
      if (!FReading) {
        if ((this is ZALNETORCustomRadioGroup.TLMDCustomRadioGroup) 
                    && (FResult >= FItems.Count)) {
          FResult = (FItems.Count - 1);
        }
        if ((this is ZALNETORCustomCheckGroup.TLMDCustomCheckGroup) 
                    && (!FIgnoreItemCount && (FItems.Count > 31))) {
          throw SysUtils.ExceptionHelper.CreateFmt(
              Borland.Delphi.System.Unit.GetClassRef(typeof(System.Exception).TypeHandle), 
              Borland.Delphi.System.Unit.LoadResourceString(typeof(Borland.Vcl.RTLConsts.Unit), "Borland.Vcl.RTLConsts:SListCountError"), 
              new object[] {FItems.Count});
        }
        if ((((int)Classes.TComponentHelper.get_ComponentState(this) & csLoadingFlag) == 0)) {
          UpdateButtons();
        }
      }
    }
    
    /// <summary>
    /// Clamps before comparing, so 0 becomes 1 and 40 becomes 32, and an unchanged value after
    /// clamping causes no re-layout.
    /// </summary>
    internal void SetColumns(int aValue) {
      if (aValue < 1) {
        aValue = 1;
      }
      if (aValue > 32) {
        aValue = 32;
      }
      if (FColumns != aValue) {
        FColumns = aValue;
        ArrangeButtons();
      }
    }
    
    /// <summary>
    /// Copies the contents so FItems stays the owned list with ItemsChange still attached as its
    /// handler.
    /// </summary>
    internal void SetItems(Classes.TStringList aValue) {
      FItems.Assign(aValue);
    }
    
    internal void SetItemHeight(int aValue) {
      if (aValue != FItemHeight) {
        FItemHeight = aValue;
        ArrangeButtons();
      }
    }
    
    internal void SetItemOffset(int aValue) {
      if ((aValue != FitemOffset)) {
        FitemOffset = aValue;
        ArrangeButtons();
      }
    }
    
    /// <summary>
    /// Runs only when FID changes, and the values are computed at that moment. ciDefault sets 0,
    /// ciSameAsParent copies the group's HelpContext, and ciAutoNumbered counts up from it: with
    /// HelpContext 100, three buttons get 101, 102 and 103.
    /// </summary>
    internal void SetID(TLMDChildHelpContextID aValue) {
      int I;
      if ((aValue != FID)) {
        FID = aValue;
        {
          int loopEnd = (FButtons.Count - 1);
          I = 0;
          if ((loopEnd >= I)) {
            ++loopEnd;
            do {
              switch (FID) {
                case TLMDChildHelpContextID.ciDefault:
                  (FButtons.get_Items(I) as ZALNETORButtonControl.TLMDButtonControl).HelpContext = (Classes.THelpContext)0;
                  break;
                case TLMDChildHelpContextID.ciSameAsParent:
                  (FButtons.get_Items(I) as ZALNETORButtonControl.TLMDButtonControl).HelpContext = HelpContext;
                  break;
                case TLMDChildHelpContextID.ciAutoNumbered:
                  (FButtons.get_Items(I) as ZALNETORButtonControl.TLMDButtonControl).HelpContext = (Classes.THelpContext)((int)HelpContext + (I + 1));
                  break;
              }
              ++I;
            }
            while (!(I == loopEnd));
          }
        }
      }
    }
    
    /// <summary>
    /// The value is stored at any time, but the refresh is skipped at design time.
    /// </summary>
    internal void SetFocusColor(Graphics.TColor aValue) {
      if (aValue != FFocusColor) {
        FFocusColor = aValue;
        if ((((int)Classes.TComponentHelper.get_ComponentState(this) & csDesigningFlag) == 0)) {
          GetIMLGlyphChange(null);
        }
      }
    }
    
    internal void SetUseFocusColor(bool aValue) {
      if ((aValue != FUseFocusColor)) {
        FUseFocusColor = aValue;
        if ((((int)Classes.TComponentHelper.get_ComponentState(this) & csDesigningFlag) == 0)) {
          GetIMLGlyphChange(null);
        }
      }
    }
    
    /// <summary>
    /// The value is pushed to the buttons only outside loading and when IMLEmpty returns true;
    /// otherwise it is only stored.
    /// </summary>
    internal void SetGlyphFlat(bool aValue) {
      int I;
      if ((aValue != FGlyphFlat)) {
        FGlyphFlat = aValue;
        if (((((int)Classes.TComponentHelper.get_ComponentState(this) & csLoadingFlag) == 0)) 
                    && IMLEmpty()) {
          {
            int loopEnd = (FButtons.Count - 1);
            I = 0;
            if ((loopEnd >= I)) {
              ++loopEnd;
              do {
                (FButtons.get_Items(I) as ZALNETORButtonControl.TLMDButtonControl).GlyphFlat = FGlyphFlat;
                ++I;
              }
              while (!(I == loopEnd));
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Switching on zeroes FResult at once. Switching off leaves it at 0 until the next button
    /// event recomputes it.
    /// </summary>
    internal void SetIgnore([System.Runtime.InteropServices.In()] bool aValue) {
      if ((FIgnoreItemCount != aValue)) {
        FIgnoreItemCount = aValue;
        if (FIgnoreItemCount) {
          FResult = 0;
        }
      }
    }
    
    /// <summary>
    /// As in SetGlyphFlat, buttons are updated and re-laid out only outside loading and when
    /// IMLEmpty returns true.
    /// </summary>
    internal void SetGlyphSize(byte aValue) {
      int I;
      if ((aValue != FGlyphSize)) {
        FGlyphSize = aValue;
        if (((((int)Classes.TComponentHelper.get_ComponentState(this) & csLoadingFlag) == 0) 
                    && IMLEmpty())) {
          {
            int loopEnd = (FButtons.Count - 1);
            I = 0;
            if ((loopEnd >= I)) {
              ++loopEnd;
              do {
                (FButtons.get_Items(I) as ZALNETORButtonControl.TLMDButtonControl).GlyphSize = FGlyphSize;
                ++I;
              }
              while (!(I == loopEnd));
            }
          }
          ArrangeButtons();
        }
      }
    }
    
    /// <summary>
    /// Unlike the glyph size and flat setters, this one ignores IMLEmpty and updates every button
    /// whenever the control is not loading.
    /// </summary>
    internal void SetFlatGlyphs(bool aValue) {
      int I;
      if ((aValue != FFlatGlyphs)) {
        FFlatGlyphs = aValue;
        if ((((int)Classes.TComponentHelper.get_ComponentState(this) & csLoadingFlag) == 0)) {
          {
            int loopEnd = (FButtons.Count - 1);
            I = 0;
            if ((loopEnd >= I)) {
              ++loopEnd;
              do {
                (FButtons.get_Items(I) as ZALNETORButtonControl.TLMDButtonControl).Flat = FFlatGlyphs;
                ++I;
              }
              while (!(I == loopEnd));
            }
          }
          ArrangeButtons();
        }
      }
    }
    
    /// <summary>
    /// Has no equality check, so every assignment copies into FBtnAlignment and then into each
    /// button's Alignment, followed by a re-layout.
    /// </summary>
    internal void SetBtnAlignment(ZALNETORGlyphTextLayout.TLMDGlyphTextLayout aValue) {
      int I;
      FBtnAlignment.Assign(aValue);
      {
        int loopEnd = (FButtons.Count - 1);
        I = 0;
        if ((loopEnd >= I)) {
          ++loopEnd;
          do {
            (FButtons.get_Items(I) as ZALNETORButtonControl.TLMDButtonControl).Alignment.Assign(FBtnAlignment);
            ++I;
          }
          while (!(I == loopEnd));
        }
      }
      ArrangeButtons();
    }
    
    internal void SetMultiline([System.Runtime.InteropServices.In()] bool Value) {
      if ((Value != FMultiLine)) {
        FMultiLine = Value;
        ArrangeButtons();
      }
    }
    
    internal void SetTransparent(bool aValue) {
      if ((aValue != FGlyphTransparent)) {
        FGlyphTransparent = aValue;
        GetIMLGlyphChange(null);
      }
    }
    
    internal void SetFocusStyle(ZALNETORGraph.TLMDGlyphTextFocusStyle aValue) {
      if (aValue != FFocusStyle) {
        FFocusStyle = aValue;
        if ((((int)Classes.TComponentHelper.get_ComponentState(this) & csDesigningFlag) == 0)) {
          GetIMLGlyphChange(null);
        }
      }
    }
    
    /// <summary>
    /// Copies into the owned FFont3D, whose OnChange then drives the refresh.
    /// </summary>
    internal void SetFont3D(ZALNETOR3DCaption.TLMD3DCaption aValue) {
      FFont3D.Assign(aValue);
    }
    
    internal void SetTransparentColor(Graphics.TColor aValue) {
      if ((aValue != FTransparentColor)) {
        FTransparentColor = aValue;
        GetIMLGlyphChange(null);
      }
    }
    
    /// <summary>
    /// After the base handling, mirrors the group's Enabled value onto every registered button.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
    public virtual void CMEnabledChanged(ref Messages.TMessage Message) {
      int I;
      base.CMEnabledChanged(ref Message);
      {
        int loopEnd = (FButtons.Count - 1);
        I = 0;
        if ((loopEnd >= I)) {
          ++loopEnd;
          do {
            (FButtons.get_Items(I) as ZALNETORButtonControl.TLMDButtonControl).Enabled = Enabled;
            ++I;
          }
          while (!(I == loopEnd));
        }
      }
    }
    
    /// <summary>
    /// Caption height feeds the content rectangle, so a font change has to re-lay out the buttons.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_FONTCHANGED)]
    public virtual void CMFontChanged(ref Messages.TMessage Message) {
      base.CMFontChanged(ref Message);
      ArrangeButtons();
    }
    
    /// <summary>
    /// Button bounds depend on Width and Height, so every resize recomputes them.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_SIZE)]
    public virtual void WMSize(ref Messages.TWMSize Message) {
      base.WMSIZE(ref Message);
      ArrangeButtons();
    }
    
    /// <summary>
    /// Repaints the group, rebuilds the buttons, then invalidates every owned component as a button
    /// control.
    /// </summary>
    protected internal override void DoThemeChanged() {
      int I;
      Invalidate();
      UpdateButtons();
      {
        int loopEnd = (Classes.TComponentHelper.get_ComponentCount(this) - 1);
        I = 0;
        if ((loopEnd >= I)) {
          ++loopEnd;
          do {
            (Classes.TComponentHelper.get_Components(this, I) as ZALNETORButtonControl.TLMDButtonControl).Invalidate();
            ++I;
          }
          while (!(I == loopEnd));
        }
      }
    }
    
    /// <summary>
    /// Skipped while reading or with no buttons, which also keeps rowsCount from being zero. The
    /// caption side takes the larger of bevel width and caption height, and the other sides take
    /// the bevel. Buttons fill the grid column by column. Example: 200x120, bevel 2, top caption
    /// 16, offset 4, one column, four buttons, ItemHeight -1. The rectangle (2,16,198,118) shrinks
    /// to (3,17,197,117), so bv=190, bq=98, rows=4, colWidth=189 and I=24. Top becomes 18, so
    /// button 0 sits at (7,18,189,24) and button 1 at Y 42.
    /// </summary>
    protected internal void ArrangeButtons() {
      int I;
      int bd;
      int j;
      Types.TRect r = default(Types.TRect);
      ZALNETORButtonControl.TLMDButtonControl BB;
      int bq;
      int bv;
      if (((!FReading) 
                  && ((FButtons != null) 
                  && (FButtons.Count != 0)))) {
        bd = BevelExt();
        if (!string.IsNullOrEmpty(Caption)) {
          j = CaptionHeight;
        }
        else {
          j = 0;
        }
        switch (Alignment) {
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaLeftCenter:
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaLeftTop:
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaLeftBottom:
            r = Types.Unit.Rect(ZALNETORProcs.Unit.ZALNETORMax(new int[] {bd, j}), bd, (Width - bd), (Height - bd));
            break;
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaRightCenter:
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaRightTop:
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaRightBottom:
            r = Types.Unit.Rect(bd, bd, (Width - ZALNETORProcs.Unit.ZALNETORMax(new int[] {bd, j})), (Height - bd));
            break;
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaTopCenter:
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaTopLeft:
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaTopRight:
            r = Types.Unit.Rect(bd, ZALNETORProcs.Unit.ZALNETORMax(new int[] {bd, j}), (Width - bd), (Height - bd));
            break;
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaBottomCenter:
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaBottomLeft:
          case ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaBottomRight:
            r = Types.Unit.Rect(bd, bd, (Width - bd), (Height - ZALNETORProcs.Unit.ZALNETORMax(new int[] {bd, j})));
            break;
        }
        Windows.Unit.InflateRect(ref r, -1, -1);
        bv = (r.Right 
                    - r.Left - FitemOffset);
        bq = (r.Bottom - (r.Top) - 2);
        // This is the rounded-up division: 7 buttons in 3 columns give 3 rows, and button j goes
        // to column j / rows and row j % rows.
        int rowsCount = ((FButtons.Count + FColumns - 1) 
                    / FColumns);
        int colWidth = (bv / FColumns - 1);
        if ((ItemHeight > -1)) {
          I = FItemHeight;
        }
        else {
          I = (bq / rowsCount);
        }
        // Adds half of the remainder of height modulo rows, plus 1, as the top margin.
        r.Top += (1 + I % rowsCount / 2);
        {
          int loopEnd = (FButtons.Count - 1);
          j = 0;
          if ((loopEnd >= j)) {
            ++loopEnd;
            do {
              BB = (FButtons.get_Items(j) as ZALNETORButtonControl.TLMDButtonControl);
              BB.SetBounds((j / rowsCount 
                                * colWidth 
                          + r.Left + FitemOffset), 
                  (j % rowsCount * I + r.Top), colWidth, I);
              // Each placed button is also made visible.
              BB.Visible = true;
              ++j;
            }
            while (!(j == loopEnd));
          }
        }
      }
    }
    
    /// <summary>
    /// Only the height is proposed, and only for a fixed ItemHeight of at least 1. Example: 4
    /// buttons with ItemHeight 20, caption height 16 and bevel 2 give 4*21 + 18 = 102.
    /// </summary>
    protected internal override bool CanAutoSize(ref int NewWidth, ref int NewHeight) {
      int bd;
      bool result;
      result = true;
      if ((FButtons.Count == 0) || (ItemHeight < 1)) {
        result = false;
        return result;
      }
      if (string.IsNullOrEmpty(Caption)) {
        bd = DblBevelExt();
      }
      else {
        bd = (CaptionHeight + BevelExt());
      }
      NewHeight = (FButtons.Count 
                  * (ItemHeight + 1) + bd);
      return result;
    }
    
    /// <summary>
    /// Adds GlyphInternal to the stream, written only when CheckGCont returns true.
    /// </summary>
    protected internal override void DefineProperties(Classes.TFiler Filer) {
      base.DefineProperties(Filer);
      Filer.DefineProperty("GlyphInternal",
          new Classes.TReaderProc(this.ReadGIdent), 
          new Classes.TWriterProc(this.WriteGIdent), 
          this.CheckGCont());
    }
    
    /// <summary>
    /// Raises FReading around the base read so that ItemsChange, ArrangeButtons and
    /// GetIMLGlyphChange skip their work during streaming.
    /// </summary>
    protected internal override void ReadState(Classes.TReader Reader) {
      FReading = true;
      base.ReadState(Reader);
      FReading = false;
    }
    
    /// <summary>
    /// Any change reported to the base also re-lays out the buttons.
    /// </summary>
    protected internal override void GetChange(object Sender) {
      base.GetChange(Sender);
      ArrangeButtons();
    }
    
    /// <summary>
    /// Builds the buttons once after streaming, since ItemsChange skipped UpdateButtons while
    /// loading.
    /// </summary>
    protected internal override void Loaded() {
      base.Loaded();
      UpdateButtons();
    }
    
    protected internal virtual int GetFieldValue() {
      return FResult;
    }
    
    /// <summary>
    /// True when no list is assigned or when LMDIMLIsValidItem rejects the list index and glyph
    /// index pair.
    /// </summary>
    protected internal bool IMLGlyphEmpty() {
      bool result;
      result = !(((FGlyphImageList != null) 
                  && ZALNETORCont.Unit.LMDIMLIsValidItem(FGlyphImageList, FGlyphListIndex, 
          FGlyphIndex)));
      return result;
    }
    
    /// <summary>
    /// Shared handler for the image-list change link, FFont3D and FBtnAlignment. It rebuilds the
    /// buttons even while reading, but skips GetChange (and so layout) and the repaint of owned
    /// components until reading ends.
    /// </summary>
    protected internal void GetIMLGlyphChange(object Sender) {
      int I;
      UpdateButtons();
      if (!FReading) {
        GetChange(Sender);
        {
          int loopEnd = (Classes.TComponentHelper.get_ComponentCount(this) - 1);
          I = 0;
          if ((loopEnd >= I)) {
            ++loopEnd;
            do {
              (Classes.TComponentHelper.get_Components(this, I) as ZALNETORButtonControl.TLMDButtonControl).Invalidate();
              ++I;
            }
            while (!(I == loopEnd));
          }
        }
      }
    }
    
    /// <summary>
    /// When the assigned glyph list is removed, the reference is cleared through SetGlyphImageList,
    /// which also unregisters the change link.
    /// </summary>
    protected internal override void Notification(Component AComponent, 
            Classes.TOperation Operation) {
      base.Notification(AComponent, Operation);
      if (((Operation == Classes.TOperation.opRemove) 
                  && Equals(AComponent, FGlyphImageList))) {
        SetGlyphImageList(null);
      }
    }
    
    /// <summary>
    /// These protected properties write through the setters above, so each write gets the same
    /// change check and refresh.
    /// </summary>
    protected internal int Columns {
      get {
        return FColumns;
      }
      set {
        SetColumns(value);
      }
    }
    
    protected internal ZALNETORGraph.TLMDGlyphTextFocusStyle FocusStyle {
      get {
        return FFocusStyle;
      }
      set {
        SetFocusStyle(value);
      }
    }
    
    protected internal bool GlyphTransparent {
      get {
        return FGlyphTransparent;
      }
      set {
        SetTransparent(value);
      }
    }
    
    protected internal Graphics.TColor GlyphTransparentColor {
      get {
        return FTransparentColor;
      }
      set {
        SetTransparentColor(value);
      }
    }
    
    protected internal byte GlyphSize {
      get {
        return FGlyphSize;
      }
      set {
        SetGlyphSize(value);
      }
    }
    
    protected internal bool GlyphFlat {
      get {
        return FGlyphFlat;
      }
      set {
        SetGlyphFlat(value);
      }
    }
    
    /// <summary>
    /// The one property here without a setter: a write only stores the flag and triggers no
    /// refresh.
    /// </summary>
    protected internal bool UseBitmap {
      get {
        return FUseBitmap;
      }
      set {
        FUseBitmap = value;
      }
    }
    
    protected internal int ItemHeight {
      get {
        return FItemHeight;
      }
      set {
        SetItemHeight(value);
      }
    }
    
    protected internal int ItemOffset {
      get {
        return FitemOffset;
      }
      set {
        SetItemOffset(value);
      }
    }
    
    protected internal bool IgnoreValue {
      get {
        return FIgnoreItemCount;
      }
      set {
        SetIgnore(value);
      }
    }
    
    protected internal bool FlatGlyphs {
      get {
        return FFlatGlyphs;
      }
      set {
        SetFlatGlyphs(value);
      }
    }
    
    protected internal ZALNETORGlyphTextLayout.TLMDGlyphTextLayout BtnAlignment {
      get {
        return FBtnAlignment;
      }
      set {
        SetBtnAlignment(value);
      }
    }
    
    protected internal bool MultiLine {
      get {
        return FMultiLine;
      }
      set {
        SetMultiline(value);
      }
    }

    /// <summary>
    /// Clears the accepts-controls style so the group does not take child controls dropped on it.
    /// The items list, change link, FFont3D and FBtnAlignment are all hooked to handlers here.
    /// Defaults include one column, automatic item height (-1), offset 4 and FResult -1.
    /// </summary>
    public TLMDCustomButtonGroup(Component AOwner) : 
            base(AOwner) {
      ControlStyle &= unchecked((Controls.TControlStyle)~csAcceptsControlsFlag);
      this.FFont3D = new ZALNETOR3DCaption.TLMD3DCaption(null);
      this.FFont3D.set_OnChange(GetIMLGlyphChange);
      this.FTransparentColor = (Graphics.TColor)32896;
      this.FMultiLine = true;
      this.FFocusStyle = ZALNETORGraph.TLMDGlyphTextFocusStyle.fcText;
      this.FFocusColor = (Graphics.TColor)8421504;
      this.FUseFocusColor = false;
      this.FButtons = new Classes.TList();
      this.FItems = new Classes.TStringList();
      this.FItemHeight = -1;
      this.FitemOffset = 4;
      this.FItems.OnChange = ItemsChange;
      this.FColumns = 1;
      this.FFlatGlyphs = false;
      this.FResult = -1;
      this.FGlyphListIndex = 0;
      this.FGlyphIndex = 0;
      this.FGlyphImageList = null;
      this.FGlyphChangeLink = new ImgList.TChangeLink();
      this.FGlyphChangeLink.OnChange = GetIMLGlyphChange;
      this.FBtnAlignment = new ZALNETORGlyphTextLayout.TLMDGlyphTextLayout(null);
      this.FBtnAlignment.Alignment = ZALNETORGraph.TLMDAlignment.agCenterLeft;
      this.FBtnAlignment.set_OnChange(GetIMLGlyphChange);
    }
    
    /// <summary>
    /// The Disposed_ guard makes repeat calls do nothing. Buttons are removed while FButtons still
    /// exists, and each OnChange is detached before its object is freed, so freeing does not call
    /// back into the group being destroyed.
    /// </summary>
    public override void Destroy() {
      if ((!Disposed_)) {
        SetButtonCount(0);
        this.FBtnAlignment.Free();
        this.FGlyphChangeLink.OnChange = null;
        this.FGlyphChangeLink.Free();
        this.FFont3D.set_OnChange(null);
        this.FFont3D.Free();
        this.FItems.OnChange = null;
        this.FItems.Free();
        this.FButtons.Free();
        base.Destroy();
        Disposed_ = true;
      }
    }
    
    /// <summary>
    /// Left empty so the child buttons are not written to the form stream as components.
    /// </summary>
    protected internal override void GetChildren(Classes.TGetChildProc Proc, 
            Component Root) {
    }
    
    /// <summary>
    /// Always ends the base update with false. When aValue is true, OnChange fires with -1 in place
    /// of a button index.
    /// </summary>
    public override void EndUpdate([System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] bool aValue) {
      base.EndUpdate(false);
      if (((aValue) 
                  && (FOnChange != null))) {
        FOnChange(this, -1);
      }
    }
    
    /// <summary>
    /// The only shown caller is ButtonClick, and only for a radio group.
    /// </summary>
    public virtual bool CanModify() {
      // ButtonClick asks it before a radio group takes a clicked button.
      return !FReadOnly;
    }
    
    [BrowsableAttribute(false)]
    public Classes.TList Buttons {
      get {
        return FButtons;
      }
    }
    
    /// <summary>
    /// The list position becomes the button's index. Radio buttons are hooked through OnClick and
    /// others through OnChange, and this replaces any handler the button already had.
    /// </summary>
    public void RegisterButton(ZALNETORButtonControl.TLMDButtonControl btn) {
      FButtons.Add(btn);
      if (this is ZALNETORCustomRadioGroup.TLMDCustomRadioGroup) {
        btn.set_OnClick(new Classes.TNotifyEvent(ButtonClick));
      }
      else {
        btn.set_OnChange(new Classes.TNotifyEvent(ButtonClick));
      }
    }
    
    /// <summary>
    /// Later buttons move down one position, which shifts the indexes reported by FResult and
    /// OnChange.
    /// </summary>
    public void UnRegisterButton(ZALNETORButtonControl.TLMDButtonControl btn) {
      FButtons.Remove(btn);
    }
    
    [BrowsableAttribute(false)]
    public ZALNETORBevel.TLMDBevel Bevel {
      get {
        return base.Bevel;
      }
      set {
        base.Bevel = value;
      }
    }
    
    [BrowsableAttribute(false)]
    public Classes.TStringList Items {
      get {
        return FItems;
      }
      set {
        SetItems(value);
      }
    }
    
    public ImgList.TCustomImageList get_GlyphImageList() {
      return FGlyphImageList;
    }
    
    public void set_GlyphImageList(ImgList.TCustomImageList aValue) {
      SetGlyphImageList(aValue);
    }
    
    /// <summary>
    /// Storage rule for the published GlyphImageList; see HasGControl.
    /// </summary>
    public bool stored_GlyphImageList() {
      return HasGControl();
    }
    
    /// <summary>
    /// Routed through SetGlyphIndex with selector 0; GlyphListIndex uses selector 1.
    /// </summary>
    [BrowsableAttribute(false)]
    public int GlyphImageIndex {
      get {
        return FGlyphIndex;
      }
      set {
        SetGlyphIndex(0, value);
      }
    }
    
    [BrowsableAttribute(false)]
    public int GlyphListIndex {
      get {
        return FGlyphListIndex;
      }
      set {
        SetGlyphIndex(1, value);
      }
    }
    
    public Graphics.TFont get_Font() {
      return base.Font;
    }
    
    public void set_Font(Graphics.TFont Value) {
      base.Font = Value;
    }
    
    public bool stored_Font() {
      return base.stored_Font();
    }
    
    [BrowsableAttribute(false)]
    public ZALNETOR3DCaption.TLMD3DCaption Font3D {
      get {
        return FFont3D;
      }
      set {
        SetFont3D(value);
      }
    }
    
    [return: Controls.TCaption()]
    public string get_Caption() {
      return base.Caption;
    }
    
    public void set_Caption([System.Runtime.InteropServices.In()] [Controls.TCaption()] string Value) {
      base.Caption = Value;
    }
    
    public bool stored_Caption() {
      return base.stored_Caption();
    }
    
    [BrowsableAttribute(false)]
    public Graphics.TFont CaptionFont {
      get {
        return base.CaptionFont;
      }
      set {
        base.CaptionFont = value;
      }
    }
    
    [BrowsableAttribute(false)]
    public ZALNETOR3DCaption.TLMD3DCaption CaptionFont3D {
      get {
        return base.CaptionFont3D;
      }
      set {
        base.CaptionFont3D = value;
      }
    }
    
    [BrowsableAttribute(false)]
    public TLMDChildHelpContextID HelpContextBtn {
      get {
        return FID;
      }
      set {
        SetID(value);
      }
    }
    
    [BrowsableAttribute(false)]
    public bool Transparent {
      get {
        return base.Transparent;
      }
      set {
        base.Transparent = value;
      }
    }
    
    public ImgList.TCustomImageList get_ImageList() {
      return base.get_ImageList();
    }
    
    public void set_ImageList(ImgList.TCustomImageList aValue) {
      base.set_ImageList(aValue);
    }
    
    public bool stored_ImageList() {
      return base.stored_ImageList();
    }
    
    [BrowsableAttribute(false)]
    public int ImageIndex {
      get {
        return base.ImageIndex;
      }
      set {
        base.ImageIndex = value;
      }
    }
    
    [BrowsableAttribute(false)]
    public int ListIndex {
      get {
        return base.ListIndex;
      }
      set {
        base.ListIndex = value;
      }
    }
    
    [BrowsableAttribute(false)]
    public bool ReadOnly {
      get {
        return FReadOnly;
      }
      set {
        FReadOnly = value;
      }
    }
    
    [BrowsableAttribute(false)]
    public bool UseFocusColor {
      get {
        return FUseFocusColor;
      }
      set {
        SetUseFocusColor(value);
      }
    }
    
    [BrowsableAttribute(false)]
    public Graphics.TColor FocusColor {
      get {
        return FFocusColor;
      }
      set {
        SetFocusColor(value);
      }
    }
    
    /// <summary>
    /// Accessors for the single OnChange handler.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TLMDChildBtnClick get_OnChange() {
      return FOnChange;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnChange(TLMDChildBtnClick Value) {
      FOnChange = Value;
    }
    
    /// <summary>
    /// Single-cast event: add replaces any existing handler instead of combining them, and remove
    /// clears the handler only when it matches the current one.
    /// </summary>
    [BrowsableAttribute(false)]
    public event TLMDChildBtnClick OnChange {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        set_OnChange(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        if ((get_OnChange() == value)) {
          set_OnChange(null);
        }
      }
    }
    /// <summary>
    /// Forces the Unit class constructor to run before this type is first used.
    /// </summary>
    static TLMDCustomButtonGroup() {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
    }
  }
}
