/*
 * Paints and drives a three-state check box on top of TLMDButtonControl, holding its state in
 * FState and drawing one frame of a horizontal glyph strip on each paint. The strip comes from an
 * image list item or, while the list is empty, from DrawFrameControl frames drawn into FGlyph.
 * With UseXP the box is drawn by the theme instead, and the strip code only supplies sizes.
 * CreateGlyph builds the strip and sets FInternal, the width of one frame; GetGlyphNumber turns
 * state, Enabled, Down, Flat, focus and hover into a frame index; DrawItem lays out text and glyph
 * through DrawFace, which records FItemPositions, and DrawGlyph then paints the chosen frame into
 * FItemPositions.GlyphRect. Clicks, accelerator characters and key code 32 reach Toggle, which
 * assigns State, so the glyph is repainted and OnChange is raised; most other members re-expose
 * inherited properties and events unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Variants;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
  [TUnitName("ZALNETOR.Vcl.ZALNETORCustomCheckBox")]
  public class TLMDCustomCheckBox : TLMDButtonControl
  {
    /// <summary>
    /// These named bits are passed to DrawFrameControl in CreateStandardGlyph as the control type
    /// and state flags. Each frame of the built-in strip is DFC_BUTTON combined with one set of
    /// them.
    /// </summary>
    private const uint DFC_BUTTON = 4;
    private const uint DFCS_BUTTONCHECK = 0;
    private const uint DFCS_BUTTON3STATE = 8;
    private const uint DFCS_INACTIVE = 0x100;
    private const uint DFCS_CHECKED = 0x400;
    private const uint DFCS_FLAT = 0x4000;

    /// <summary>
    /// Read by Toggle: when true, an unchecked box goes to grayed instead of checked. It is written
    /// only through SetBool, which neither repaints nor raises an event.
    /// </summary>
    internal bool FAllowGrayed;
    /// <summary>
    /// Current check state. GetGlyphNumber reads it unless a paint copy is in progress, and the
    /// State and Checked getters read it too. It is written only in SetState, so each change also
    /// repaints the glyph.
    /// </summary>
    internal TCheckBoxState FState;
    /// <summary>
    /// State count of the built-in strip. CreateStandardGlyph fixes it at 3, and GetNumGlyphs
    /// returns it while the image list is empty.
    /// </summary>
    internal byte FIntNumGlyphs;
    /// <summary>
    /// State count of the image-list strip. GetNumGlyphs returns it when the image list has images,
    /// and GetGlyphNumber clamps the state ordinal to that count.
    /// </summary>
    internal byte FNumGlyphs;

    /// <summary>
    /// Index-keyed boolean setter. Only index 1, used by AllowGrayed, is handled; any other index
    /// changes nothing.
    /// </summary>
    internal void SetBool(int index, bool aValue)
    {
      switch (index)
      {
        case 1:
          if (aValue != FAllowGrayed)
          {
            FAllowGrayed = aValue;
          }
          break;
      }
    }

    /// <summary>
    /// A changed count rebuilds the glyph through GetIMLChange, which also calls GetChange. A
    /// requested 0 is stored as 1, so CreateGlyph's division width / (count * 2) never sees a zero
    /// count from this setter. The comparison runs before that clamp, so setting 0 while the count
    /// is already 1 still triggers a rebuild.
    /// </summary>
    internal void SetNumGlyphs(byte aValue)
    {
      if (FNumGlyphs != aValue)
      {
        if (aValue == 0)
        {
          aValue = 1;
        }
        FNumGlyphs = aValue;
        GetIMLChange(null);
      }
    }

    internal void SetState(TCheckBoxState aValue)
    {
      // An equal value returns at once, so a repeated state causes neither a repaint nor OnChange.
      if (aValue != FState)
      {
        // The field is stored before DrawGlyph because DrawGlyph picks its frame through
        // GetGlyphNumber, which reads FState. DrawGlyph(null) paints onto the control's own
        // Canvas.
        FState = aValue;
        DrawGlyph(null);
        // While the component is still loading from a stream, OnChange is held back, so restoring
        // a saved state raises no event; the glyph is still redrawn.
        if ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) {
          if (get_OnChange() != null)
          {
            get_OnChange()(this);
          }
        }
      }
    }

    [MessageMethod(WMessages.CmDialogChar)]
    public virtual void CMDialogChar(ref TWMKey Message)
    {
      // When the character matches the caption's accelerator and the control can take focus, the
      // control focuses, may toggle, and sets Result to 1 to mark the message handled.
      if (Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, Caption) && this.CanFocus())
      {
        this.SetFocus();
        // The toggle runs only if SetFocus actually left the control focused, so a refused focus
        // change leaves the state untouched.
        if (this.Focused())
        {
          Toggle();
        }
        ((TWMNoParams)Message).Result = THandleHelper.op_Implicit(1);
      }
      else {
        // Characters that are not this caption's accelerator, or arrive while the control cannot
        // focus, go to the inherited handler unchanged.
        base.CMDialogChar(ref Message);
      }
    }

    [MessageMethod(WMessages.WmKeydown)]
    public virtual void WMKeyDown(ref TWMKey Message)
    {
      // The inherited key handling runs first, before the toggle check below.
      base.WMKeyDown(ref Message);
      // Key code 32 toggles the box, but only when CanModify permits and the control has focus;
      // every other key is left to the inherited handling.
      if ((Message.CharCode == 32) && CanModify() && this.Focused())
      {
        Toggle();
      }
    }

    /// <summary>
    /// Picks the state count of the strip in use: FNumGlyphs for image-list art, FIntNumGlyphs for
    /// the built-in strip, which the constructor and CreateStandardGlyph set to 3.
    /// </summary>
    internal byte GetNumGlyphs()
    {
      byte Result;
      if (!IMLEmpty())
      {
        Result = FNumGlyphs;
      }
      else
      {
        Result = FIntNumGlyphs;
      }
      return Result;
    }

    /// <summary>
    /// Adjusts FInternal, the frame width, to the new Flat value. An image-list strip keeps its
    /// bitmap but is read as twice as many frames while Flat. Example without down frames: a
    /// 156-pixel strip with three states gives 156 / 6 = 26 per frame; turning Flat on gives 13,
    /// and turning it off again gives 26.
    /// </summary>
    protected internal override void DoFlatChanged()
    {
      if (Flat)
      {
        FInternal /= 2;
      }
      else
      {
        FInternal <<= 1;
      }
      // The built-in strip and themed box are released here so the next paint rebuilds them for
      // the new Flat layout.
      if (IMLEmpty())
      {
        RemoveGlyph();
      }
      ((TWinControl)this).Invalidate();
    }
    
    /// <summary>
    /// With UseXP this only measures: FInternal and FGlyphHeight take the theme's size for the
    /// check box part, or fall back to an FGlyphSize square when the query does not return 0.
    /// Otherwise it draws the strip into the existing FGlyph, which CreateGlyph allocates before
    /// calling here.
    /// </summary>
    protected internal override void  CreateStandardGlyph()
    {
      TBitmap vBmp;
      uint aFlag;
      int Count, TempVar;
      TRect aRect;
      TSize aSize = default(TSize);
      TRect temp_rect_info = default (TRect);
      if (UseXP)
      {
        // Part 3 is the same theme part that PaintThemedGlyph draws, so the measured size fits the
        // painted box.
        if (LMDXPStyles.GetThemePartSize(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.totButton), Canvas.Handle, 3, 5, temp_rect_info, THEMESIZE.TS_TRUE, ref aSize) == (int)(0))
        {
          FInternal = aSize.cx;
          FGlyphHeight = aSize.cy;
        }
        else
        {
          FInternal = FGlyphSize;
          FGlyphHeight = FInternal;
        }
      }
      else {
        // Count is 1 for the plain strip and 2 when Flat, so a Flat strip holds two sets of six
        // frames.
        Count = 1;
        FIntNumGlyphs = 3;
        
        vBmp = FGlyph;
        
        if (Flat)
        {
          Count += 1;
        }
        ((TGraphic)vBmp).Width = ((TGraphic)vBmp).Width + ((FGlyphSize * Count) * 6);
        ((TGraphic)vBmp).Height = FGlyphSize;
        // The fill comes first, so pixels that DrawFrameControl leaves untouched are in
        // FTransparentColor, the colour DrawGlyph passes to the blit.
        vBmp.Canvas.Brush.Color = FTransparentColor;
        vBmp.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, ((TGraphic)(vBmp)).Width, ((TGraphic)(vBmp)).Height));
        vBmp.Canvas.Brush.Style = TBrushStyle.bsClear;
        aFlag = 0;
        // Within this class GlyphFlat is read only here, so a change to it shows only after the
        // strip is rebuilt.
        if (GlyphFlat)
        {
          aFlag |= DFCS_FLAT;
        }
        // Each frame's left edge is FGlyphSize times the value ZALNETORInc gives from TempVar,
        // which starts at -1. The frames are emitted in the order the strip uses.
        TempVar = -1;
        if (Flat)
        {
          // The extra Flat set is emitted ahead of the common set that starts further down.
          aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
          Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTONCHECK);
          aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
          Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTONCHECK | DFCS_INACTIVE);
          aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
          Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTONCHECK | DFCS_CHECKED);
          aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
          Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTONCHECK | DFCS_CHECKED | DFCS_INACTIVE);
          aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
          Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTON3STATE | DFCS_CHECKED);
          aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
          Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTON3STATE | DFCS_CHECKED | DFCS_INACTIVE);
        }
        // Within each set the frame order matches GetGlyphNumber's state * 2 + disabled:
        // unchecked, unchecked inactive, checked, checked inactive, then the three-state pair used
        // for grayed.
        aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
        Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTONCHECK);
        aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
        Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTONCHECK | DFCS_INACTIVE);
        aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
        Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTONCHECK | DFCS_CHECKED);
        aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
        Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTONCHECK | DFCS_CHECKED | DFCS_INACTIVE);
        aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
        Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTON3STATE | DFCS_CHECKED);
        aRect = Borland.Vcl.Types.Unit.Bounds(ZALNETORProcs.ZALNETORInc(ref TempVar) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
        Borland.Vcl.Units.Windows.DrawFrameControl(vBmp.Canvas.Handle, ref aRect, DFC_BUTTON, aFlag | DFCS_BUTTON3STATE | DFCS_CHECKED | DFCS_INACTIVE);
        // The frame width is the full strip width over the frame count. With FGlyphSize 13 and a
        // bitmap that began empty, this is 78 / 6 = 13, or 156 / 12 = 13 when Flat.
        FInternal = ((TGraphic)FGlyph).Width / (Count * 6);
      }
    }

    protected internal override bool GetChecked()
    {
      // Only cbChecked reads as checked, so a grayed box reports false.
      bool Result = State == TCheckBoxState.cbChecked;
      return Result;
    }

    protected internal override void SetChecked(bool aValue)
    {
      // Setting false on a grayed box does nothing, because Checked already reads false. The State
      // assignment raises OnChange through SetState, and Changed() runs after it.
      if (aValue != Checked)
      {
        if (aValue)
        {
          State = TCheckBoxState.cbChecked;
        }
        else {
          State = TCheckBoxState.cbUnchecked;
        }
        Changed();
      }
    }

    protected internal override void Click()
    {
      // The box toggles only when CanModify allows it, but Changed and the inherited Click run in
      // either case.
      if (CanModify())
      {
        Toggle();
      }
      Changed();
      base.Click();
    }

    protected internal override void DoEnter()
    {
      // The repaint follows the inherited enter handling so that the focus drawing in DrawItem and
      // DrawGlyph shows at once.
      base.DoEnter();
      ((TLMDButtonControl)this).Paint();
    }

    protected internal override void CreateGlyph()
    {
      // Any previous strip is released before the new one is made.
      RemoveGlyph();
      if (UseXP)
      {
        CreateStandardGlyph();
      }
      else {
        FGlyph = new TBitmap();
        if (!IMLEmpty())
        {
          // The image-list item is copied into the fresh bitmap and becomes the strip.
          Units.ZALNETORCont.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, FGlyph);
          // The item holds NumGlyphs states times an enabled and a disabled frame per set. Flat
          // and down art add whole sets, so the width is divided again by 2 or 3. Example: a
          // 234-pixel item with 3 states, Flat and HasDown gives 234 / 6 = 39, then 39 / 3 = 13.
          FInternal = ((TGraphic)FGlyph).Width / (GetNumGlyphs() << 1);
          if (HasDown() && Flat)
          {
            FInternal /= 3;
          }
          else if (Flat || HasDown())
          {
            FInternal /= 2;
          }
        }
        else {
          CreateStandardGlyph();
        }
      }
    }

    /// <summary>
    /// Turns the visual condition into a frame index within the strip, or into a case of
    /// DrawGlyph's theme table.
    /// </summary>
    protected internal int GetGlyphNumber()
    {
      int Result;
      // During csPaintCopy the state comes from GetFieldState, which descendants may override;
      // otherwise it comes from FState.
      if ((ControlState & TControlState.csPaintCopy) != 0)
      {
        Result = (sbyte)(int)(GetFieldState());
      }
      else
      {
        Result = (sbyte)(int)(FState);
      }
      // A state beyond the strip's count falls back to its last state. With 2 states, grayed
      // (ordinal 2) is drawn with state 1.
      if (Result > (GetNumGlyphs() - 1))
      {
        Result = GetNumGlyphs() - 1;
      }
      // Each state has an enabled frame followed by a disabled one. Example: checked (ordinal 1)
      // and disabled gives 1 * 2 + 1 = 3.
      Result = (Result << 1) + (sbyte)(!Enabled ? 1 : 0);
      // Down moves to the pressed set only where such frames exist: the themed box with an empty
      // image list, or image-list art with HasDown. Flat skips one more set of six.
      if (Down)
      {
        if ((IMLEmpty() && UseXP) || (!IMLEmpty() && HasDown()))
        {
          Result += 6;
          if (Flat)
          {
            Result += 6;
          }
        }
      }
      // A Flat box that is neither hovered nor focused uses the next set of six. Example: checked,
      // enabled, Flat and idle gives 2 + 6 = 8.
      if (Flat && !MouseAbove && !this.Focused())
      {
        Result += 6;
      }
      // A themed Flat box that is focused but not hovered also shifts by six. So under themes, a
      // Flat box uses the unshifted set only while hovered.
      if (Flat && UseXP && this.Focused() && !MouseAbove)
      {
        Result += 6;
      }
      return Result;
    }
    
    protected internal override void  DrawFace(TCanvas aCanvas, string aString, TLMD3DCaption Effects, TRect aDest, TCanvas srcCanvas, ref TRect srcRect, TCanvas aMaskCanvas, TColor TransColor, TLMDGlyphTextLayout aLayout, bool MultiLine, bool Accel, bool Transparent, TLMDDrawTextStyles ExtFlags, int flags)
    {
      // The returned positions are kept in FItemPositions. DrawGlyph paints into
      // FItemPositions.GlyphRect, so it must run after this call.
      FItemPositions = ZALNETORGraphUtils.ZALNETORDrawTextAndGlyphExt(aCanvas, aString, Effects, aDest, srcCanvas, ref srcRect, aMaskCanvas, TransColor, aLayout, MultiLine, Accel, Transparent, ExtFlags, flags);
    }

    /// <summary>
    /// Lays out and, when toDraw is true, paints caption and glyph; false gives the measuring flag
    /// set. It returns the glyph rectangle as DrawFace leaves it, or ClientRect when button focus
    /// is drawn.
    /// </summary>
    protected internal override TRect DrawItem(TCanvas target, bool toDraw, byte flag)
    {
      TRect Result;
      int aFlags;
      TLMDDrawTextStyles aTextFlags;
      target.Brush.Color = Color;
      target.Font = Font;
      // The strip is built lazily here because SaveRes may have released it after the last paint.
      if (FGlyph == null)
      {
        CreateGlyph();
      }
      int Index = GetGlyphNumber();
      // Themed, or still without a bitmap: the source rectangle is just the frame size at the
      // origin. Otherwise it is frame Index of the strip. Example: index 8 with FInternal 13 spans
      // 104 to 117.
      if (UseXP || FGlyph == null)
      {
        Result = Borland.Vcl.Types.Unit.Rect(0, 0, FInternal, FGlyphHeight);
      }
      else {
        Result = Borland.Vcl.Types.Unit.Rect(Index * FInternal, 0, (Index + 1) * FInternal, ((TGraphic)FGlyph).Height);
      }
      // The text area is the whole control, with its left edge moved in by one pixel.
      TRect temp_rect_info_1 = Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height);
      temp_rect_info_1.Left = temp_rect_info_1.Left + 1;
      if (toDraw)
      {
        // 1 << (Enabled ? 1 : 0) gives 2 when enabled and 1 when disabled. The painting pass adds
        // the converted FocusStyle bits, and the measuring pass below leaves them out.
        aTextFlags = ((TLMDDrawTextStyles)(4 | (1 << (Enabled ? 1 : 0)) | (int)ZALNETORGraph.ZALNETORConvertFocusStyle(FocusStyle)));
      }
      else {
        aTextFlags = ((TLMDDrawTextStyles)(516 | (1 << (Enabled ? 1 : 0))));
      }
      aFlags = 0;
      // The bidirectional-mode flags are the only flags passed in aFlags.
      aFlags = DrawTextBiDiModeFlags(aFlags);
      if (UseXP)
      {
        // The themed path passes no source canvas and always draws the text transparently, with
        // one extra style bit. DrawFace first updates FItemPositions, so the DrawGlyph call right
        // after paints the theme box at the new glyph position.
        DrawFace(target, Caption, Font3D, temp_rect_info_1, null, ref Result, null, FTransparentColor, Alignment, MultiLine, true, true, aTextFlags | (TLMDDrawTextStyles)0x400, aFlags);
        DrawGlyph(target);
      }
      else {
        // The non-themed path passes FGlyph's canvas and the frame rectangle so the helper copies
        // that frame, and GlyphTransparent decides its transparency. Result is passed by ref, so
        // the helper may replace it.
        DrawFace(target, Caption, Font3D, temp_rect_info_1, FGlyph.Canvas, ref Result, null, FTransparentColor, Alignment, MultiLine, true, GlyphTransparent, aTextFlags, aFlags);
      }
      // Focus is drawn only when painting, focused and not set to fsbNoFocus. fsButtonFocus frames
      // the whole client area, and other styles frame Result.
      if (toDraw && this.Focused() && (FocusStyle != TLMDGlyphTextFocusStyle.fsbNoFocus))
      {
        target.Brush.Style = TBrushStyle.bsSolid;
        switch (FocusStyle)
        {
          case TLMDGlyphTextFocusStyle.fsButtonFocus:
            Result = ClientRect;
            break;
        }
        DrawFocus(target, Result);
      }
      // With SaveRes the strip is released after every paint, and the FGlyph == null checks
      // rebuild it on the next paint.
      if (SaveRes)
      {
        RemoveGlyph();
      }
      return Result;
    }

    /// <summary>
    /// Repaints only the glyph area. SetState calls it with a null target so a state change updates
    /// the box without a full repaint.
    /// </summary>
    protected internal override void DrawGlyph([DefaultParameterValue(null)] TCanvas Target)
    {
      TCanvas tmpCanvas = Target ?? Canvas;
      // In optimized mode BackDrawArea restores the background under GlyphRect. Otherwise the area
      // is filled with Color, except on the themed path when IsNotOpaque is true, where the theme
      // draws over the pixels already there.
      if (this.CheckOptimized())
      {
        BackDrawArea(tmpCanvas, FItemPositions.GlyphRect, Borland.Vcl.Types.Unit.Point(0, 0), 0);
      }
      else if (!UseXP || !IsNotOpaque()) {
        tmpCanvas.Brush.Color = Color;
        tmpCanvas.FillRect(FItemPositions.GlyphRect);
      }
      int Index = GetGlyphNumber();

      if (UseXP)
      {
        // Under themes a non-Flat box uses indexes 6 to 11 of the table below, or 12 to 17 when
        // Down. A Flat box uses 0 to 11.
        if (!Flat)
        {
          Index += 6;
        }
        // Maps the index to the theme state id passed to PaintThemedGlyph. An index outside 0 to
        // 17 matches no case and paints no box. Example: non-Flat, checked and enabled gives 2 + 6
        // = 8, so state 5.
        switch (Index)
        {
          case 0:  PaintThemedGlyph(tmpCanvas, 2); break;
          case 1:  PaintThemedGlyph(tmpCanvas, 4); break;
          case 2:  PaintThemedGlyph(tmpCanvas, 6); break;
          case 3:  PaintThemedGlyph(tmpCanvas, 8); break;
          case 4:  PaintThemedGlyph(tmpCanvas, 10); break;
          case 5:  PaintThemedGlyph(tmpCanvas, 12); break;
          case 6:  PaintThemedGlyph(tmpCanvas, 1); break;
          case 7:  PaintThemedGlyph(tmpCanvas, 4); break;
          case 8:  PaintThemedGlyph(tmpCanvas, 5); break;
          case 9:  PaintThemedGlyph(tmpCanvas, 8); break;
          case 10: PaintThemedGlyph(tmpCanvas, 9); break;
          case 11: PaintThemedGlyph(tmpCanvas, 12); break;
          case 12: PaintThemedGlyph(tmpCanvas, 3); break;
          case 13: PaintThemedGlyph(tmpCanvas, 4); break;
          case 14: PaintThemedGlyph(tmpCanvas, 7); break;
          case 15: PaintThemedGlyph(tmpCanvas, 8); break;
          case 16: PaintThemedGlyph(tmpCanvas, 11); break;
          case 17: PaintThemedGlyph(tmpCanvas, 12); break;
        }
      }
      else {
        // SaveRes may have released the strip since the last paint, so it is rebuilt before the
        // frame is read.
        if (FGlyph == null)
        {
          CreateGlyph();
        }
        // The source frame is column Index of the strip. Example: index 3 with FInternal 13 spans
        // 39 to 52.
        TRect aRect = Borland.Vcl.Types.Unit.Rect(Index * FInternal, 0, (Index + 1) * FInternal, ((TGraphic)FGlyph).Height);
        if (GlyphTransparent)
        {
          // The same frame and target are used in both branches. Only the flag passed to the blit
          // differs with GlyphTransparent: 0x40 here, 0 below.
          Units.ZALNETORGraphUtils.ZALNETORBmpDrawExt(tmpCanvas, FItemPositions.GlyphRect, FGlyph.Canvas, aRect, 0x40, FTransparentColor, IntPtr.Zero, null);
        }
        else {
          Units.ZALNETORGraphUtils.ZALNETORBmpDrawExt(tmpCanvas, FItemPositions.GlyphRect, FGlyph.Canvas, aRect, 0, FTransparentColor, IntPtr.Zero, null);
        }
      }
      // fsGlyphFocus draws focus around GetFocusRect here, while DrawItem draws the other focus
      // styles.
      if (FocusStyle == TLMDGlyphTextFocusStyle.fsGlyphFocus && this.Focused())
      {
        DrawFocus(tmpCanvas, GetFocusRect());
      }
      if (SaveRes)
      {
        RemoveGlyph();
      }
    }

    private void PaintThemedGlyph(TCanvas tmpCanvas, ushort stateId)
    {
      // Every themed frame is part 3 of the button theme; only the state id varies.
      LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.totButton), tmpCanvas.Handle, 3, stateId, FItemPositions.GlyphRect, IntPtr.Zero);
    }

    protected internal override void GetIMLChange(Object Sender)
    {
      // The strip and frame width are rebuilt before GetChange runs.
      CreateGlyph();
      ((TLMDButtonControl)this).GetChange(null);
    }

    protected internal virtual TCheckBoxState GetFieldState()
    {
      // This is the state source under csPaintCopy. Here it returns FState unchanged.
      TCheckBoxState Result = FState;
      return Result;
    }

    /// <summary>
    /// Cycles the state: unchecked goes to grayed when AllowGrayed is set and otherwise to checked;
    /// checked goes to unchecked; grayed goes to checked. The State assignment runs SetState, so
    /// the box repaints and OnChange fires.
    /// </summary>
    protected internal virtual void Toggle()
    {
      TCheckBoxState aState = State;
      switch (aState)
      {
        case TCheckBoxState.cbUnchecked:
          if (AllowGrayed)
          {
            aState = TCheckBoxState.cbGrayed;
          }
          else {
            aState = TCheckBoxState.cbChecked;
          }
          break;
        case TCheckBoxState.cbChecked:
          aState = TCheckBoxState.cbUnchecked;
          break;
        case TCheckBoxState.cbGrayed:
          aState = TCheckBoxState.cbChecked;
          break;
      }
      // Each listed case changes the state, so this guard stops the assignment only for a state
      // outside the three cases.
      if (aState != State)
      {
        State = aState;
      }
    }

    protected internal TCheckBoxState State
    {
      get
      {
        TCheckBoxState Result = FState;
        return Result;
      }
      set
      {
        // Every write goes through SetState, so the glyph repaint and OnChange come with it.
        SetState(value);
      }
    }

    /// <summary>
    /// Hidden from the designer. It reads false for a grayed box, and setting it chooses only
    /// checked or unchecked.
    /// </summary>
    [Browsable(false)]
    public bool Checked
    {
      get
      {
        bool Result = GetChecked();
        return Result;
      }
      set
      {
        SetChecked(value);
      }
    }

    public TLMDCustomCheckBox(Component aOwner)
      : base(aOwner)
    {
      // The control takes tab focus by default. The built-in strip frames are 13 pixels square,
      // and both strips start with three states.
      TabStop = true;
      FGlyphSize = 13; // Default value for Drawing
      FNumGlyphs = 3; // Default value for draw States
      FIntNumGlyphs = 3; // Default value for draw States
    }

    public override void Destroy()
    {
      // The Disposed_ flag makes repeated Destroy calls run base.Destroy only once.
      if (!Disposed_)
      {
        base.Destroy();
        Disposed_ = true;
      }
    }

    public new string About
    {
      [return: TLMDAboutVar]
      get
      {
        string Result = base.About;
        return Result;
      }
      [param: TLMDAboutVar]
      set
      {
        base.About = value;
      }
    }

    public new bool stored_About()
    {
      bool Result = base.stored_About();
      return Result;
    }

    
    /// <summary>
    /// Writing this property causes no repaint; the new value applies from the next Toggle.
    /// </summary>
    [DefaultValue(((short) (0)))]
    [Browsable(true)]
    public bool AllowGrayed
    {
      get
      {
        bool Result = FAllowGrayed;
        return Result;
      }
      set
      {
        SetBool(1, value);
      }
    }

    
    /// <summary>
    /// Passed to DrawFace as the layout of glyph and text.
    /// </summary>
    [Browsable(true)]
    public new TLMDGlyphTextLayout Alignment
    {
      get
      {
        TLMDGlyphTextLayout Result = base.Alignment;
        return Result;
      }
      set
      {
        base.Alignment = value;
      }
    }

    
    [Browsable(true)]
    [DefaultValue(((short) (0)))]
    public new bool AutoSize
    {
      get
      {
        bool Result = base.AutoSize;
        return Result;
      }
      set
      {
        base.AutoSize = value;
      }
    }

    
    /// <summary>
    /// DrawItem draws this text through DrawFace, and CMDialogChar matches accelerator characters
    /// against it.
    /// </summary>
    public new string Caption
    {
      [return: TCaption]
      get
      {
        string Result = base.Caption;
        return Result;
      }
      [param: In]
      [param: TCaption]
      set
      {
        base.Caption = value;
      }
    }

    public new bool stored_Caption()
    {
      bool Result = base.stored_Caption();
      return Result;
    }

    
    /// <summary>
    /// DrawItem sets the target brush to this colour, and DrawGlyph fills the glyph background with
    /// it.
    /// </summary>
    public new TColor Color
    {
      get
      {
        TColor Result = base.Color;
        return Result;
      }
      set
      {
        base.Color = value;
      }
    }

    public new bool stored_Color()
    {
      bool Result = base.stored_Color();
      return Result;
    }

    
    public new bool Ctl3D
    {
      get
      {
        bool Result = base.Ctl3D;
        return Result;
      }
      set
      {
        base.Ctl3D = value;
      }
    }

    public new bool stored_Ctl3D()
    {
      bool Result = base.stored_Ctl3D();
      return Result;
    }

    
    [DefaultValue(((short) (0)))]
    [Browsable(true)]
    public new TCursor Cursor
    {
      get
      {
        TCursor Result = base.Cursor;
        return Result;
      }
      set
      {
        base.Cursor = value;
      }
    }

    
    [DefaultValue(((short) (-12)))]
    [Browsable(true)]
    public new TCursor DragCursor
    {
      get
      {
        TCursor Result = base.DragCursor;
        return Result;
      }
      set
      {
        base.DragCursor = value;
      }
    }

    
    [DefaultValue(((short) (0)))]
    [Browsable(true)]
    public new TDragMode DragMode
    {
      get
      {
        TDragMode Result = base.DragMode;
        return Result;
      }
      set
      {
        base.DragMode = value;
      }
    }

    
    /// <summary>
    /// A disabled control draws the odd, disabled frames, and DrawItem's text flag changes with it
    /// too.
    /// </summary>
    public new bool Enabled
    {
      get
      {
        bool Result = base.Enabled;
        return Result;
      }
      set
      {
        base.Enabled = value;
      }
    }

    public new bool stored_Enabled()
    {
      bool Result = base.stored_Enabled();
      return Result;
    }

    
    /// <summary>
    /// Flat selects between the plain and the extended frame sets; DoFlatChanged rescales FInternal
    /// and releases the built-in strip.
    /// </summary>
    [DefaultValue(((short) (0)))]
    [Browsable(true)]
    public new bool Flat
    {
      get
      {
        bool Result = base.Flat;
        return Result;
      }
      set
      {
        base.Flat = value;
      }
    }

    
    [Browsable(true)]
    [DefaultValue(((int) (8421504)))]
    public new TColor FocusColor
    {
      get
      {
        TColor Result = base.FocusColor;
        return Result;
      }
      set
      {
        base.FocusColor = value;
      }
    }

    
    /// <summary>
    /// fsGlyphFocus is drawn in DrawGlyph, fsButtonFocus frames the client area in DrawItem, and
    /// fsbNoFocus suppresses both.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(((short) (1)))]
    public new TLMDGlyphTextFocusStyle FocusStyle
    {
      get
      {
        TLMDGlyphTextFocusStyle Result = base.FocusStyle;
        return Result;
      }
      set
      {
        base.FocusStyle = value;
      }
    }

    
    public new TFont Font
    {
      get
      {
        TFont Result = base.Font;
        return Result;
      }
      set
      {
        base.Font = value;
      }
    }

    public new bool stored_Font()
    {
      bool Result = base.stored_Font();
      return Result;
    }

    
    /// <summary>
    /// Passed to DrawFace as the caption effects on both paint paths.
    /// </summary>
    [Browsable(true)]
    public new TLMD3DCaption Font3D
    {
      get
      {
        TLMD3DCaption Result = base.Font3D;
        return Result;
      }
      set
      {
        base.Font3D = value;
      }
    }

    
    /// <summary>
    /// Chooses the transparent blit in DrawGlyph and the transparency argument of DrawFace on the
    /// non-themed path.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(((short) (0)))]
    public new bool GlyphTransparent
    {
      get
      {
        bool Result = base.GlyphTransparent;
        return Result;
      }
      set
      {
        base.GlyphTransparent = value;
      }
    }

    
    [DefaultValue(((int) (32896)))]
    [Browsable(true)]
    public new TColor GlyphTransparentColor
    {
      get
      {
        TColor Result = base.GlyphTransparentColor;
        return Result;
      }
      set
      {
        base.GlyphTransparentColor = value;
      }
    }

    
    /// <summary>
    /// Adds DFCS_FLAT to the built-in frames the next time CreateStandardGlyph draws them.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(((short) (0)))]
    public new bool GlyphFlat
    {
      get
      {
        bool Result = base.GlyphFlat;
        return Result;
      }
      set
      {
        base.GlyphFlat = value;
      }
    }

    
    /// <summary>
    /// Not an inherited pass-through: it reads FNumGlyphs and writes through SetNumGlyphs, so
    /// setting it rebuilds the glyph and stores 0 as 1.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(((short) (3)))]
    public byte GlyphNumber
    {
      get
      {
        byte Result = FNumGlyphs;
        return Result;
      }
      set
      {
        SetNumGlyphs(value);
      }
    }

    
    [Browsable(true)]
    [DefaultValue(((short) (13)))]
    public new byte GlyphSize
    {
      get
      {
        byte Result = base.GlyphSize;
        return Result;
      }
      set
      {
        base.GlyphSize = value;
      }
    }

    
    [Browsable(true)]
    public new int Height
    {
      get
      {
        int Result = base.Height;
        return Result;
      }
      set
      {
        base.Height = value;
      }
    }

    
    public new THelpContext HelpContext
    {
      get
      {
        THelpContext Result = base.HelpContext;
        return Result;
      }
      [param: In]
      set
      {
        base.HelpContext = value;
      }
    }

    public new bool stored_HelpContext()
    {
      bool Result = base.stored_HelpContext();
      return Result;
    }

    
    public new string Hint
    {
      get
      {
        string Result = base.Hint;
        return Result;
      }
      set
      {
        base.Hint = value;
      }
    }

    public new bool stored_Hint()
    {
      bool Result = base.stored_Hint();
      return Result;
    }

    
    /// <summary>
    /// While this list has no images, CreateGlyph uses the built-in strip; otherwise ListIndex and
    /// ImageIndex pick the item copied into FGlyph.
    /// </summary>
    public new TCustomImageList ImageList
    {
      get
      {
        TCustomImageList Result = base.ImageList;
        return Result;
      }
      set
      {
        base.ImageList = value;
      }
    }

    public new bool stored_ImageList()
    {
      bool Result = base.stored_ImageList();
      return Result;
    }

    
    [DefaultValue(((int) (0)))]
    [Browsable(true)]
    public new int ImageIndex
    {
      get
      {
        int Result = base.ImageIndex;
        return Result;
      }
      set
      {
        base.ImageIndex = value;
      }
    }

    
    [Browsable(true)]
    public new int Left
    {
      get
      {
        int Result = base.Left;
        return Result;
      }
      set
      {
        base.Left = value;
      }
    }

    
    [Browsable(true)]
    [DefaultValue(((int) (0)))]
    public new int ListIndex
    {
      get
      {
        int Result = base.ListIndex;
        return Result;
      }
      set
      {
        base.ListIndex = value;
      }
    }

    
    /// <summary>
    /// Passed to DrawFace to choose between single-line and multi-line caption layout.
    /// </summary>
    [Browsable(true)]
    [DefaultValue(((short) (-1)))]
    public new bool MultiLine
    {
      get
      {
        bool Result = base.MultiLine;
        return Result;
      }
      [param: In]
      set
      {
        base.MultiLine = value;
      }
    }

    
    [DefaultValue(((short) (-1)))]
    [Browsable(true)]
    public new bool ParentColor
    {
      get
      {
        bool Result = base.ParentColor;
        return Result;
      }
      set
      {
        base.ParentColor = value;
      }
    }

    
    [DefaultValue(((short) (-1)))]
    [Browsable(true)]
    public new bool ParentCtl3D
    {
      get
      {
        bool Result = base.ParentCtl3D;
        return Result;
      }
      set
      {
        base.ParentCtl3D = value;
      }
    }

    
    [DefaultValue(((short) (-1)))]
    [Browsable(true)]
    public new bool ParentFont
    {
      get
      {
        bool Result = base.ParentFont;
        return Result;
      }
      set
      {
        base.ParentFont = value;
      }
    }

    
    [DefaultValue(((short) (-1)))]
    [Browsable(true)]
    public new bool ParentShowHint
    {
      get
      {
        bool Result = base.ParentShowHint;
        return Result;
      }
      set
      {
        base.ParentShowHint = value;
      }
    }

    
    [Browsable(true)]
    public new TPopupMenu PopupMenu
    {
      get
      {
        TPopupMenu Result = base.PopupMenu;
        return Result;
      }
      set
      {
        base.PopupMenu = value;
      }
    }

    
    [DefaultValue(((short) (0)))]
    [Browsable(true)]
    public new bool ReadOnly
    {
      get
      {
        bool Result = base.ReadOnly;
        return Result;
      }
      set
      {
        base.ReadOnly = value;
      }
    }

    
    public new bool ShowHint
    {
      get
      {
        bool Result = base.ShowHint;
        return Result;
      }
      set
      {
        base.ShowHint = value;
      }
    }

    public new bool stored_ShowHint()
    {
      bool Result = base.stored_ShowHint();
      return Result;
    }

    
    [DefaultValue(((short) (-1)))]
    [Browsable(true)]
    public new TTabOrder TabOrder
    {
      get
      {
        TTabOrder Result = base.TabOrder;
        return Result;
      }
      set
      {
        base.TabOrder = value;
      }
    }

    
    [Browsable(true)]
    [DefaultValue(((short) (-1)))]
    public new bool TabStop
    {
      get
      {
        bool Result = base.TabStop;
        return Result;
      }
      set
      {
        base.TabStop = value;
      }
    }

    
    [Variant]
    [Browsable(true)]
    public new object Tag
    {
      [return: Variant]
      get
      {
        object Result = base.Tag;
        return Result;
      }
      [param: Variant]
      set
      {
        base.Tag = value;
      }
    }

    
    [Browsable(true)]
    public new int Top
    {
      get
      {
        int Result = base.Top;
        return Result;
      }
      set
      {
        base.Top = value;
      }
    }

    
    [DefaultValue(((short) (0)))]
    [Browsable(true)]
    public new bool Transparent
    {
      get
      {
        bool Result = base.Transparent;
        return Result;
      }
      set
      {
        base.Transparent = value;
      }
    }

    
    [DefaultValue(((short) (0)))]
    [Browsable(true)]
    public new bool UseBitmap
    {
      get
      {
        bool Result = base.UseBitmap;
        return Result;
      }
      set
      {
        base.UseBitmap = value;
      }
    }

    
    [Browsable(true)]
    [DefaultValue(((short) (0)))]
    public new bool UseFocusColor
    {
      get
      {
        bool Result = base.UseFocusColor;
        return Result;
      }
      set
      {
        base.UseFocusColor = value;
      }
    }

    
    public new bool Visible
    {
      get
      {
        bool Result = base.Visible;
        return Result;
      }
      set
      {
        base.Visible = value;
      }
    }

    public new bool stored_Visible()
    {
      bool Result = base.stored_Visible();
      return Result;
    }

    
    [Browsable(true)]
    public new int Width
    {
      get
      {
        int Result = base.Width;
        return Result;
      }
      set
      {
        base.Width = value;
      }
    }

    
    /// <summary>
    /// Synchronized makes each of these accessors lock on this instance, so accessor calls on the
    /// same control run one at a time.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnClick()
    {
      TNotifyEvent Result = base.get_OnClick();
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnClick(TNotifyEvent Value)
    {
      base.set_OnClick(Value);
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new bool stored_OnClick()
    {
      bool Result = base.stored_OnClick();
      return Result;
    }

    /// <summary>
    /// Handlers added here attach to the inherited OnClick event.
    /// </summary>
    public new event TNotifyEvent OnClick
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        base.OnClick += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        base.OnClick -= value;
      }
    }

    
    /// <summary>
    /// SetState reads the handler through this accessor before invoking it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public new TNotifyEvent get_OnChange()
    {
      TNotifyEvent Result = base.get_OnChange();
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public new void set_OnChange(TNotifyEvent Value)
    {
      base.set_OnChange(Value);
    }

    /// <summary>
    /// Handlers added here attach to the inherited OnChange event, which SetState raises after each
    /// state change outside loading.
    /// </summary>
    public new event TNotifyEvent OnChange
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        base.OnChange += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        base.OnChange -= value;
      }
    }

    
    /// <summary>
    /// Like the other drag and key accessors below, this one reads or writes the inherited handler
    /// directly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TDragDropEvent get_OnDragDrop()
    {
      TDragDropEvent Result = base.OnDragDrop;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDragDrop(TDragDropEvent Value)
    {
      base.OnDragDrop = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TDragOverEvent get_OnDragOver()
    {
      TDragOverEvent Result = base.OnDragOver;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnDragOver(TDragOverEvent Value)
    {
      base.OnDragOver = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TEndDragEvent get_OnEndDrag()
    {
      TEndDragEvent Result = base.OnEndDrag;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnEndDrag(TEndDragEvent Value)
    {
      base.OnEndDrag = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnEnter()
    {
      TNotifyEvent Result = base.OnEnter;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnEnter(TNotifyEvent Value)
    {
      base.OnEnter = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnExit()
    {
      TNotifyEvent Result = base.OnExit;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnExit(TNotifyEvent Value)
    {
      base.OnExit = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TKeyEvent get_OnKeyDown()
    {
      TKeyEvent Result = base.OnKeyDown;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnKeyDown(TKeyEvent Value)
    {
      base.OnKeyDown = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TKeyPressEvent get_OnKeyPress()
    {
      TKeyPressEvent Result = base.OnKeyPress;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnKeyPress(TKeyPressEvent Value)
    {
      base.OnKeyPress = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TKeyEvent get_OnKeyUp()
    {
      TKeyEvent Result = base.OnKeyUp;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnKeyUp(TKeyEvent Value)
    {
      base.OnKeyUp = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TMouseEvent get_OnMouseDown()
    {
      TMouseEvent Result = base.OnMouseDown;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseDown(TMouseEvent Value)
    {
      base.OnMouseDown = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TMouseMoveEvent get_OnMouseMove()
    {
      TMouseMoveEvent Result = base.OnMouseMove;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseMove(TMouseMoveEvent Value)
    {
      base.OnMouseMove = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TMouseEvent get_OnMouseUp()
    {
      TMouseEvent Result = base.OnMouseUp;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseUp(TMouseEvent Value)
    {
      base.OnMouseUp = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TStartDragEvent get_OnStartDrag()
    {
      TStartDragEvent Result = base.OnStartDrag;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnStartDrag(TStartDragEvent Value)
    {
      base.OnStartDrag = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnMouseEnter()
    {
      TNotifyEvent Result = base.OnMouseEnter;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseEnter(TNotifyEvent Value)
    {
      base.OnMouseEnter = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnMouseExit()
    {
      TNotifyEvent Result = base.OnMouseExit;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseExit(TNotifyEvent Value)
    {
      base.OnMouseExit = Value;
    }

    #region "Extension Properties"
    [Browsable(true)]
    public TBasicAction Action
    {
      get
      {
        TBasicAction Result = base.Action;
        return Result;
      }
      set
      {
        base.Action = value;
      }
    }

    
    public new TAnchors Anchors
    {
      get
      {
        TAnchors Result = base.Anchors;
        return Result;
      }
      set
      {
        base.Anchors = value;
      }
    }

    public new bool stored_Anchors()
    {
      bool Result = base.stored_Anchors();
      return Result;
    }

    
    public new TBiDiMode BiDiMode
    {
      get
      {
        TBiDiMode Result = base.BiDiMode;
        return Result;
      }
      set
      {
        base.BiDiMode = value;
      }
    }

    public new bool stored_BiDiMode()
    {
      bool Result = base.stored_BiDiMode();
      return Result;
    }

    
    [Browsable(true)]
    [DefaultValue(((short) (0)))]
    public new TDragKind DragKind
    {
      get
      {
        TDragKind Result = base.DragKind;
        return Result;
      }
      set
      {
        base.DragKind = value;
      }
    }

    
    [Browsable(true)]
    public new TSizeConstraints Constraints
    {
      get
      {
        TSizeConstraints Result = base.Constraints;
        return Result;
      }
      [param: In]
      set
      {
        base.Constraints = value;
      }
    }

    
    [DefaultValue(((short) (-1)))]
    [Browsable(true)]
    public new bool ParentBiDiMode
    {
      get
      {
        bool Result = base.ParentBiDiMode;
        return Result;
      }
      set
      {
        base.ParentBiDiMode = value;
      }
    }

    #endregion

    #region "Extension Events"
    
    /// <summary>
    /// Dock-end handlers use the same TEndDragEvent type as OnEndDrag.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TEndDragEvent get_OnEndDock()
    {
      TEndDragEvent Result = base.OnEndDock;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnEndDock(TEndDragEvent Value)
    {
      base.OnEndDock = Value;
    }

    
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TStartDockEvent get_OnStartDock()
    {
      TStartDockEvent Result = base.OnStartDock;
      return Result;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnStartDock(TStartDockEvent Value)
    {
      base.OnStartDock = Value;
    }
    #endregion
  }
}
