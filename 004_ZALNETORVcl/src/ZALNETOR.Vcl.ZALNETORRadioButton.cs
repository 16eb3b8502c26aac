/*
 * Implements a radio button that draws its round indicator from a horizontal strip of glyph
 * frames. The strip is built from an image list entry, from system frame-control drawing, or, when
 * themed, replaced by theme drawing. Checking a button walks its parent's child controls, unchecks
 * every other button of this class, and then fires Click. DrawItem picks a frame index with
 * GetGlyphNumber and lays out caption and glyph through DrawFace, which records the resulting
 * positions in FItemPositions. DrawGlyph later repaints only the indicator into those recorded
 * positions, so it depends on an earlier layout. The strip is created lazily and may be freed
 * after each draw when SaveRes is set, and most public properties and event accessors simply
 * forward to the base class.
 */
using System;
using Borland.Delphi;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Vcl.Variants;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
[Borland.Delphi.System.TUnitName("ZALNETOR.Vcl.ZALNETORRadioButton")]
public class TLMDRadioButton : ZALNETOR.Vcl.TLMDButtonControl
{
  /// <summary>
  /// Only stored and returned by the TurnSibling property within this class.
  /// </summary>
  internal Boolean FTurnSibling;
  /// <summary>
  /// Holds the checked state; only SetChecked writes it, and SetChecked compares against it to
  /// ignore assignments of the current value.
  /// </summary>
  internal Boolean FChecked;
  #region Message methods

  #region  public virtual void CMDialogChar(ref TWMKey Message)
  /// <summary>
  /// Handles accelerator keys: when the typed character is the caption's accelerator and the
  /// control can take focus, the control is focused and the message is marked handled. Any other
  /// character, or a control that cannot be focused, is passed to the base handler so other
  /// controls can claim it.
  /// </summary>
  [MessageMethod(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR)]
  public virtual void CMDialogChar(ref TWMKey Message)
  {
    if (Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, Caption) && CanFocus())
    {
      SetFocus();
      // A nonzero Result tells the dialog processing that the character was consumed here.
      Message.Result = 1;
    }
    else 
    {
      base.CMDialogChar(ref Message);
    }
  }
  #endregion
  #endregion

  #region  protected internal virtual Boolean isSibling(TControl aControl)
  /// <summary>
  /// Decides which controls UncheckSiblings clears: every other TLMDRadioButton under the same
  /// parent, with no further grouping. The instance itself is excluded so checking a button never
  /// immediately unchecks it again.
  /// </summary>
  protected internal virtual Boolean isSibling(TControl aControl)
  {
    return (!Object.Equals(aControl, this)) && (aControl is TLMDRadioButton);
  }
  #endregion
  #region  protected internal override void DoFlatChanged()
  /// <summary>
  /// Keeps the frame width FInternal in step with a strip that holds twice as many frames when Flat
  /// is on. Turning Flat on halves it and turning it off doubles it with integer arithmetic, so 26
  /// becomes 13 and then 26 again. Only an assigned image list triggers an immediate repaint here.
  /// </summary>
  protected internal override void DoFlatChanged()
  {
    if (Flat)
      FInternal /= 2;
    else 
      FInternal <<= 1;
    if (!IMLEmpty())
      Invalidate();
  }
  #endregion
  #region  protected internal override void CreateGlyph()
  /// <summary>
  /// Rebuilds the glyph source from scratch. When themed, no bitmap is created and only the frame
  /// size is taken from the theme. Otherwise a new bitmap is filled from the selected image-list
  /// entry if there is one, or drawn by CreateStandardGlyph. An image-list bitmap is treated as
  /// four frames, or eight when Flat, so a 208 pixel wide image gives a frame width of 52, or 26
  /// when Flat.
  /// </summary>
  protected internal override void CreateGlyph()
  {
    RemoveGlyph();
    if (UseXP)
      CreateStandardGlyph();
    else
    {
      FGlyph = new TBitmap();
      if (!IMLEmpty())
      {
        // Copies the selected image-list entry into FGlyph; the width of that image sets the frame
        // width on the next line.
        ZALNETORCont.LMDIMLItemBitmap(ImageList, ListIndex, ImageIndex, FGlyph);
        FInternal = FGlyph.Width / 4;
        if (Flat)
          FInternal /= 2;
      }
      else 
        CreateStandardGlyph();
    }
  }
  #endregion
  #region  protected internal override void CreateStandardGlyph()
  /// <summary>
  /// Sizes the standard indicator frames and, when not themed, also draws them. When themed, frame
  /// width and height come from the theme's reported part size; if that query does not return S_OK,
  /// both fall back to GlyphSize. The non-themed branch paints into the FGlyph bitmap that
  /// CreateGlyph allocates beforehand, so FGlyph must already exist when that branch runs.
  /// </summary>
  protected internal override void CreateStandardGlyph()
  {
    if (UseXP)
    {
      TSize size = new TSize();
      TRect partRect = new TRect();
      // Queries the size of the same theme part that DrawXP paints, so themed frames match the
      // indicator that is drawn.
      if (LMDXPStyles.GetThemePartSize(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.ttItem),
        Canvas.Handle, 2, 1, partRect, THEMESIZE.TS_TRUE,
        ref size) == Windows.S_OK)
      {
        // The theme's size overrides GlyphSize for themed drawing, and width and height may
        // differ.
        FInternal = size.cx;
        FGlyphHeight = size.cy;
      }
      else 
      {
        FInternal = FGlyphSize;
        FGlyphHeight = FInternal;
      }
    }
    else
    {
      // Non-themed frames are FGlyphSize squares laid left to right. GlyphFlat adds the flat
      // frame-control style to every frame.
      UInt32 flags = 0;
      Int32 count = 4;
      if (GlyphFlat)
        flags |= Windows.DFCS_FLAT;
      TBitmap bm = FGlyph;
      // The strip holds four frames, or eight when Flat; with the default size of 13 it is 52 or
      // 104 pixels wide and 13 high.
      bm.Width = FGlyphSize * 4;
      if (Flat) 
        bm.Width += FGlyphSize * 4;
      bm.Height = FGlyphSize;
      // The background is filled with FTransparentColor, the same color later passed as the key
      // when DrawGlyph and DrawFace blit the frames.
      bm.Canvas.Brush.Color = FTransparentColor;
      bm.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, bm.Width, bm.Height));
      bm.Canvas.Brush.Style = TBrushStyle.bsClear;
      bm.Canvas.Pen.Style = TPenStyle.psClear;

      // The counter is pre-incremented before each use, so frames land at x = 0, 13, 26 and so on
      // for a 13 pixel glyph.
      Int32 counter = -1; 
      TRect rect;
      // In Flat mode the same four states are drawn first into slots 0 to 3. The shared sequence
      // below then lands in slots 4 to 7, which gives the +4 offsets from GetGlyphNumber a frame
      // to point at.
      if (Flat)
      {
        count = 8;
        rect = Borland.Vcl.Types.Unit.Bounds(++counter * FGlyphSize, 0, FGlyphSize, FGlyphSize);
        Windows.DrawFrameControl(bm.Canvas.Handle, ref rect,
          Windows.DFC_BUTTON, flags | Windows.DFCS_BUTTONRADIO);
        rect = Borland.Vcl.Types.Unit.Bounds(++counter * FGlyphSize, 0, FGlyphSize, FGlyphSize);
        Windows.DrawFrameControl(bm.Canvas.Handle, ref rect,
          Windows.DFC_BUTTON, flags | Windows.DFCS_BUTTONRADIO | Windows.DFCS_INACTIVE);
        rect = Borland.Vcl.Types.Unit.Bounds(++counter * FGlyphSize, 0, FGlyphSize, FGlyphSize);
        Windows.DrawFrameControl(bm.Canvas.Handle, ref rect,
          Windows.DFC_BUTTON, flags | Windows.DFCS_BUTTONRADIO | Windows.DFCS_CHECKED);
        rect = Borland.Vcl.Types.Unit.Bounds(++counter * FGlyphSize, 0, FGlyphSize, FGlyphSize);
        Windows.DrawFrameControl(bm.Canvas.Handle, ref rect,
          Windows.DFC_BUTTON, flags | Windows.DFCS_BUTTONRADIO | Windows.DFCS_CHECKED | Windows.DFCS_INACTIVE);
      }
      // Frame order is unchecked, unchecked inactive, checked, checked inactive. This matches the
      // checked*2 + disabled index computed by GetGlyphNumber.
      rect = Borland.Vcl.Types.Unit.Bounds(++counter * FGlyphSize, 0, FGlyphSize, FGlyphSize);
      Windows.DrawFrameControl(bm.Canvas.Handle, ref rect,
        Windows.DFC_BUTTON, flags | Windows.DFCS_BUTTONRADIO);
      rect = Borland.Vcl.Types.Unit.Bounds(++counter * FGlyphSize, 0, FGlyphSize, FGlyphSize);
      Windows.DrawFrameControl(bm.Canvas.Handle, ref rect,
        Windows.DFC_BUTTON, flags | Windows.DFCS_BUTTONRADIO | Windows.DFCS_INACTIVE);
      rect = Borland.Vcl.Types.Unit.Bounds(++counter * FGlyphSize, 0, FGlyphSize, FGlyphSize);
      Windows.DrawFrameControl(bm.Canvas.Handle, ref rect,
        Windows.DFC_BUTTON, flags | Windows.DFCS_BUTTONRADIO | Windows.DFCS_CHECKED);
      rect = Borland.Vcl.Types.Unit.Bounds(++counter * FGlyphSize, 0, FGlyphSize, FGlyphSize);
      Windows.DrawFrameControl(bm.Canvas.Handle, ref rect,
        Windows.DFC_BUTTON, flags | Windows.DFCS_BUTTONRADIO | Windows.DFCS_CHECKED | Windows.DFCS_INACTIVE);

      // Strip width divided by frame count gives back FGlyphSize, for example 104 / 8 = 13.
      FInternal = FGlyph.Width / count;
    }
  }
  #endregion
  #region  protected internal override bool GetChecked()
  protected internal override Boolean GetChecked()
  {
    return FChecked;
  }
  #endregion
  #region  protected internal override void SetChecked(bool aValue)
  /// <summary>
  /// Acts only on a real change. This also ends the recursion through UncheckSiblings, because
  /// siblings are set to false and the false path never touches siblings. Checking unchecks the
  /// other buttons under the same parent and then raises Click unless clicks are disabled.
  /// Unchecking a focused button clears ActiveControl on an owner that is a TCustomForm. In every
  /// changed case the glyph is repainted on the control's own canvas.
  /// </summary>
  protected internal override void SetChecked(Boolean aValue)
  {
    if (FChecked != aValue)
    {
      FChecked = aValue;
      if (aValue)
      { 
        // Siblings are cleared before Click, so a Click handler already sees a single checked
        // button among them.
        UncheckSiblings(this);
        if (!ClicksDisabled)
          Click();
      }
      else if ( CanFocus() && Focused() && TComponentHelper.get_Owner(this) is TCustomForm )
        ((TComponentHelper.get_Owner(this) as TCustomForm)).ActiveControl = null;
      // Passing null makes DrawGlyph paint onto the control's own Canvas.
      DrawGlyph(null);
    }
  }
  #endregion
  #region  protected internal override void DoEnter()
  /// <summary>
  /// Receiving focus also selects the button. An unchecked button that CanModify allows is checked
  /// first, which unchecks its siblings and may fire Click, and is then repainted. A button that is
  /// already checked or cannot be modified is only repainted.
  /// </summary>
  protected internal override void DoEnter()
  {
    base.DoEnter();
    if (FChecked || !CanModify())
      Paint();
    else
    {
      SetChecked(true);
      Paint();
    }
  }
  #endregion
  #region  protected internal int GetGlyphNumber(UInt16 flag)
  /// <summary>
  /// Maps the current state to a frame index. The base index is checked*2 + disabled, and a nonzero
  /// flag replaces Checked with flag - 1. A pressed button adds 4, plus 4 more when Flat, and
  /// returns at once, but only when a pressed frame exists: themed with no image list, or an image
  /// list whose HasDown is true. Otherwise Flat adds 4 when the mouse is elsewhere and the control
  /// is unfocused, or focused while themed; the Focused test makes these exclusive. For example,
  /// Flat, checked, enabled, pressed and themed with no list gives 2 + 4 + 4 = 10.
  /// </summary>
  protected internal int GetGlyphNumber(UInt16 flag)
  {
    int result;

    // Flag 0 uses the live Checked state: enabled and unchecked gives 0, disabled and checked
    // gives 3.
    if (flag == 0)
      result = (Checked? 1: 0) * 2 + (Enabled? 0: 1);
    else
      result = (flag - 1) * 2 + (Enabled? 0: 1);

    if (Down)
    {
      if((IMLEmpty() && UseXP) || (!IMLEmpty() && HasDown()))
      {
        result +=4;
        if (Flat)
          result +=4;
        return result;
      }
    }

    if (Flat && !MouseAbove && !Focused())
      result +=4;
    if (Flat && UseXP && Focused() && !MouseAbove )
      result +=4;

    return result;
  }
  #endregion
  #region  protected internal override void DrawFace(TCanvas aCanvas, string aString, TLMD3DCaption Effects, TRect aDest, 
  // TCanvas srcCanvas, ref TRect srcRect, TCanvas aMaskCanvas, TColor TransColor, TLMDGlyphTextLayout aLayout, 
  // Boolean MultiLine, Boolean Accel, Boolean Transparent, TLMDDrawTextStyles ExtFlags, int flags)
  protected internal override void DrawFace(TCanvas aCanvas, [In]string aString, TLMD3DCaption Effects, TRect aDest, 
    TCanvas srcCanvas, ref TRect srcRect, TCanvas aMaskCanvas, TColor TransColor, TLMDGlyphTextLayout aLayout, 
    Boolean MultiLine, Boolean Accel, Boolean Transparent, TLMDDrawTextStyles ExtFlags, int flags)
  {
    // Draws caption and glyph and records where each ended up in FItemPositions, which DrawGlyph
    // later reuses. srcRect is also passed by reference to the drawing helper.
    FItemPositions = ZALNETORGraphUtils.ZALNETORDrawTextAndGlyphExt(aCanvas, aString, Effects, 
      aDest, srcCanvas, ref srcRect, aMaskCanvas, TransColor, aLayout, MultiLine, Accel, Transparent, ExtFlags, flags);
    // Unless dtRemapRect is set, srcRect is overwritten with the laid-out text or glyph rectangle
    // on request. If both remap flags are set, the glyph rectangle wins because it is assigned
    // last.
    if ((((UInt32)ExtFlags) & (UInt32)TLMDDrawTextStyles.dtRemapRect) == 0)
    {
      if ((((UInt32)ExtFlags) & (UInt32)TLMDDrawTextStyles.dtRemapTextRect) != 0)
        srcRect = FItemPositions.TextRect;
      if ((((UInt32)ExtFlags) & (UInt32)TLMDDrawTextStyles.dtRemapGlyphRect) != 0)
        srcRect = FItemPositions.GlyphRect;
    }
  }
  #endregion
  #region  protected internal override TRect DrawItem(TCanvas target, bool toDraw, byte flag)
  /// <summary>
  /// Lays out the caption and glyph frame, and draws the focus mark when toDraw is true. With
  /// toDraw false, the style omits FocusStyle and adds dtRemapRect, and no focus mark is drawn. The
  /// returned rectangle is the glyph source rectangle after DrawFace, replaced by the focus
  /// rectangle when a focus mark is drawn. When SaveRes is set, the strip is freed afterwards and
  /// rebuilt on the next draw.
  /// </summary>
  protected internal override TRect DrawItem(TCanvas target, Boolean toDraw, Byte flag)
  {
    target.Brush.Color = Color;
    target.Font = Font;

    int textBiDiModeFlags;
    TLMDDrawTextStyles sourceStyle;
    // The frame index depends only on the control's state, so it can be taken before the strip is
    // possibly recreated.
    int GlyphNumber = GetGlyphNumber(flag);
    // Builds the strip lazily, for example after SaveRes freed it on a previous draw.
    if (FGlyph == null)
      CreateGlyph();
    
    TRect glyphRect;
    // Themed drawing uses one FInternal square at the origin. Otherwise the source is frame
    // GlyphNumber of the strip: index 2 with 13 pixel frames covers x 26 to 39.
    if (UseXP || FGlyph == null)
      glyphRect = Borland.Vcl.Types.Unit.Rect(0, 0, FInternal, FInternal);
    else
      glyphRect = Borland.Vcl.Types.Unit.Rect(GlyphNumber * FInternal, 0, (GlyphNumber + 1) * FInternal, FGlyph.Height);

    // Text and glyph are laid out in the client area narrowed by one pixel on the left and on the
    // right.
    TRect DestRect = Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height);
    DestRect.Left = DestRect.Left + 1;
    DestRect.Right = DestRect.Right - 1;

    // Besides the focus flags, one bit is chosen by Enabled: 1 << 1 when enabled, 1 << 0 when
    // disabled.
    if (toDraw)
      sourceStyle = (TLMDDrawTextStyles)(((UInt32)TLMDDrawTextStyles.dtDrawFocus | 
        (1u << (Enabled?1:0))) | (UInt32)ZALNETORGraph.ZALNETORConvertFocusStyle(FocusStyle));
    else
      sourceStyle = (TLMDDrawTextStyles)((UInt32)TLMDDrawTextStyles.dtDrawFocus | 
        (UInt32)TLMDDrawTextStyles.dtRemapRect | (1u << (Enabled?1:0)));

    textBiDiModeFlags = 0;

    // Starts from no flags and lets DrawTextBiDiModeFlags add the bidirectional text flags for the
    // current mode.
    textBiDiModeFlags = DrawTextBiDiModeFlags(textBiDiModeFlags);
    
    // Themed: DrawFace gets no source canvas. The indicator is painted afterwards by DrawGlyph
    // into the glyph position that DrawFace recorded.
    if (UseXP)
    {
      DrawFace(target, Caption, Font3D, DestRect, null, ref glyphRect, 
        null, FTransparentColor, Alignment, MultiLine, true, true, sourceStyle | TLMDDrawTextStyles.dtDrawIcon, 
        textBiDiModeFlags);
      DrawGlyph(target);
    }
    else
      DrawFace(target, Caption, Font3D, DestRect, FGlyph.Canvas, ref glyphRect, 
        null, FTransparentColor, Alignment, MultiLine, true, FGlyphTransparent, sourceStyle, textBiDiModeFlags);

    // The focus mark is drawn only while painting a focused control. dtfClientRect uses the whole
    // client area, dtfTextRect widens the rectangle 2 pixels left and 1 up, and other styles keep
    // it unchanged.
    if (toDraw && Focused() && FocusStyle != TLMDGlyphTextFocusStyle.dtfNone)
    {
      switch (FocusStyle)
      {
        case TLMDGlyphTextFocusStyle.dtfClientRect:
          glyphRect = ClientRect;
          break;
        case TLMDGlyphTextFocusStyle.dtfTextRect:
          glyphRect.Left = glyphRect.Left - 2;
          glyphRect.Top = glyphRect.Top - 1;
          break;
      }
      target.Brush.Style = TBrushStyle.bsSolid;
      // Widening upward can push Top to -1 when the rectangle starts at 0, so it is clamped back
      // to 0.
      if (glyphRect.Top < 0)
        glyphRect.Top = 0;
      DrawFocus(target, glyphRect);
    }
    // Freeing the strip trades memory for rebuilding it on the next draw.
    if (SaveRes)
      RemoveGlyph();
    return glyphRect;
  }
  #endregion

  #region  protected internal override void DrawGlyph(TCanvas Target)
  /// <summary>
  /// Repaints only the indicator, in the glyph rectangle recorded by the last DrawFace. The area is
  /// cleared first: through BackDrawArea when CheckOptimized holds, with a solid fill of Color when
  /// not themed or not using the parent background, and not at all for a themed control over its
  /// parent background.
  /// </summary>
  protected internal override void DrawGlyph([DefaultParameterValue(null)]TCanvas Target)
  {
    TCanvas tmpCanvas;
    if (Target != null)
      tmpCanvas = Target;
    else
      tmpCanvas = Canvas;
    if (CheckOptimized())
      BackDrawArea(tmpCanvas, FItemPositions.GlyphRect, Borland.Vcl.Types.Unit.Point(0, 0), 0);
    else if ((!UseXP) || (!ParentBackground))
    {
      tmpCanvas.Brush.Color = Color;
      tmpCanvas.Brush.Style = TBrushStyle.bsSolid;
      tmpCanvas.FillRect(FItemPositions.GlyphRect);
    }

    // Flag 0 makes the index follow the live Checked state.
    int GlyphNumber = GetGlyphNumber(0);

    // When not Flat, themed indices are shifted by 4, so they run from 4 to 11. Flat indices reach
    // 0 to 3 only while the mouse is over the control and no pressed offset applies. Each index
    // maps to a theme state id, and the odd (disabled) indices map to 4 when unchecked and 8 when
    // checked. An index outside 0 to 11 draws nothing.
    if (UseXP)
    {
      if (!Flat)
        GlyphNumber += 4;
      switch (GlyphNumber)
      {
        case 0: 
          DrawXP(this, tmpCanvas, 2);
          break;
        case 1:
          DrawXP(this, tmpCanvas, 4);
          break;
        case 2:
          DrawXP(this, tmpCanvas, 6);
          break;
        case 3:
          DrawXP(this, tmpCanvas, 8);
          break;
        case 4:
          DrawXP(this, tmpCanvas, 1);
          break;
        case 5:
          DrawXP(this, tmpCanvas, 4);
          break;
        case 6:
          DrawXP(this, tmpCanvas, 5);
          break;
        case 7:
          DrawXP(this, tmpCanvas, 8);
          break;
        case 8:
          DrawXP(this, tmpCanvas, 3);
          break;
        case 9:
          DrawXP(this, tmpCanvas, 4);
          break;
        case 10:
          DrawXP(this, tmpCanvas, 7);
          break;
        case 11:
          DrawXP(this, tmpCanvas, 8);
          break;
      }
    }
    else
    {
      // The strip may have been freed by SaveRes, so it is rebuilt before FGlyph.Height is read.
      if (FGlyph == null)
        CreateGlyph();
      TRect glyphRect = Borland.Vcl.Types.Unit.Rect(GlyphNumber * FInternal, 0, (GlyphNumber + 1) * FInternal, FGlyph.Height);
      // The two calls differ only in the flag argument chosen by GlyphTransparent;
      // FTransparentColor is passed in both.
      if (GlyphTransparent)
        ZALNETORGraphUtils.ZALNETORBmpDrawExt(tmpCanvas, FItemPositions.GlyphRect, FGlyph.Canvas, glyphRect, 64, 
          FTransparentColor, IntPtr.Zero, null);
      else
        ZALNETORGraphUtils.ZALNETORBmpDrawExt(tmpCanvas, FItemPositions.GlyphRect, FGlyph.Canvas, glyphRect, 0, 
          FTransparentColor, IntPtr.Zero, null);
    }

    // Only the dtfGlyphRect focus style is redrawn here, since this method repaints nothing
    // outside the glyph area.
    if (FocusStyle == TLMDGlyphTextFocusStyle.dtfGlyphRect && Focused())
      DrawFocus(tmpCanvas, GetFocusRect());
    if (SaveRes)
      RemoveGlyph();
  }
  #endregion
  #region  protected internal override void GetIMLChange(object Sender)
  /// <summary>
  /// Runs when the image list reports a change: rebuilds the strip from the current image, then
  /// reports the change through GetChange.
  /// </summary>
  protected internal override void GetIMLChange(Object Sender)
  {
    CreateGlyph();
    GetChange(null);
  }
  #endregion

  #region Constructor

  #region  public TLMDRadioButton(TComponent aOwner)
  /// <summary>
  /// Sets the replicatable control style, a 13 pixel glyph that matches the GlyphSize default
  /// attribute, a transparent glyph, and TurnSibling off.
  /// </summary>
  public TLMDRadioButton(Component aOwner) : base(aOwner)
  {
    ControlStyle = ControlStyle | TControlStyle.csReplicatable;
    FGlyphSize = 13;
    FGlyphTransparent = true;
    FTurnSibling = false;
  }
  #endregion
  #endregion

  #region Destructor

  #region  public override void Destroy()
  /// <summary>
  /// The Disposed_ flag lets repeated Destroy calls run the base teardown only once.
  /// </summary>
  public override void Destroy()
  {
    if (!Disposed_)
    {
      base.Destroy();
      Disposed_ = true;
    }
  }
  #endregion
  #endregion

  #region  public bool TurnSibling 
  /// <summary>
  /// Hidden from the designer; reads and writes FTurnSibling directly.
  /// </summary>
  [Browsable(false)]
  public Boolean TurnSibling 
  {
    get
    {
      return FTurnSibling;
    }
    set 
    {
      FTurnSibling = value;
    }
  }
  #endregion
  #region  public string About
  [return:TLMDAboutVar]
  public String get_About()
  {
    return base.About;
  }
  public void set_About([TLMDAboutVar]String Value)
  {
		base.About = Value;
  }
  public bool stored_About()
  {
    return base.stored_About();
  }
  #endregion
  #region  public TLMDGlyphTextLayout Alignment
  /// <summary>
  /// Like the other forwarding members, this only republishes the inherited value. Browsable and
  /// DefaultValue affect designer visibility and serialization, while the value itself lives in the
  /// base class.
  /// </summary>
  [Browsable(true)]
  public TLMDGlyphTextLayout Alignment
  {
    get
    {
      return base.Alignment;
    }
    set 
    {
      base.Alignment = value;
    }
  }
  #endregion
  #region  public bool AutoSize
  [DefaultValue(false)]
  [Browsable(true)]
  public Boolean AutoSize 
  {
    get
    {
      return base.AutoSize;
    }
    set 
    {
      base.AutoSize = value;
    }
  }
  #endregion
  #region  public TLMDBitmapEffectObject BackFX
  [Browsable(true)]
  public TLMDBitmapEffectObject BackFX
  {
    get
    {
      return base.BackFX;
    }
    set 
    {
      base.BackFX = value;
    }
  }
  #endregion
  #region  public string Caption
  [return:TCaption]
  public String get_Caption()
  {
    return base.Caption;
  }
  public void set_Caption([In][TCaption]String Value)
  {
		base.Caption = Value;
  }
  public bool stored_Caption()
  {
    return base.stored_Caption();
  }
  #endregion
  #region  public Boolean Checked
  /// <summary>
  /// Routed through SetChecked, so assigning true unchecks the siblings and may raise Click.
  /// Assigning the current value does nothing.
  /// </summary>
  [Browsable(true)]
  public Boolean Checked 
  {
    get
    {
      return GetChecked();
    }
    set 
    {
      SetChecked(value);
    }
  }
  #endregion
  #region  public TColor Color
  public TColor get_Color()
  {
    return base.Color;
  }
  public void set_Color(TColor Value)
  {
		base.Color = Value;
  }
  public bool stored_Color()
  {
    return base.stored_Color();
  }
  #endregion
  #region  public bool Ctl3D
  public Boolean get_Ctl3D()
  {
    return base.Ctl3D;
  }
  public void set_Ctl3D(Boolean Value)
  {
		base.Ctl3D = Value;
  }
  public bool stored_Ctl3D()
  {
    return base.stored_Ctl3D();
  }
  #endregion
  #region  public TCursor Cursor
  [Browsable(true)]
  [DefaultValue((short)0)]
  public TCursor Cursor 
  {
    get
    {
      return base.Cursor;
    }
    set 
    {
      base.Cursor = value;
    }
  }
  #endregion
  #region  public TCursor DragCursor
  [Browsable(true)]
  [DefaultValue((short)(-12))]
  public TCursor DragCursor 
  {
    get
    {
      return base.DragCursor;
    }
    set 
    {
      base.DragCursor = value;
    }
  }
  #endregion
  #region  public TDragMode DragMode
  [DefaultValue((short)0)]
  [Browsable(true)]
  public TDragMode DragMode 
  {
    get
    {
      return base.DragMode;
    }
    set 
    {
      base.DragMode = value;
    }
  }
  #endregion
  #region  public bool Enabled
  public Boolean get_Enabled()
  {
    return base.Enabled;
  }
  public void set_Enabled(Boolean Value)
  {
		base.Enabled = Value;
  }
  public bool stored_Enabled()
  {
    return base.stored_Enabled();
  }
  #endregion
  #region  public Boolean Flat
  [Browsable(true)]
  [DefaultValue(false)]
  public Boolean Flat 
  {
    get
    {
      return base.Flat;
    }
    set 
    {
      base.Flat = value;
    }
  }
  #endregion
  #region  public TColor FocusColor
  [DefaultValue(0x00808080)]
  [Browsable(true)]
  public TColor FocusColor 
  {
    get
    {
      return base.FocusColor;
    }
    set 
    {
      base.FocusColor = value;
    }
  }
  #endregion
  #region  public TLMDGlyphTextFocusStyle FocusStyle
  [Browsable(true)]
  [DefaultValue(TLMDGlyphTextFocusStyle.dtfTextRect)]
  public TLMDGlyphTextFocusStyle FocusStyle 
  {
    get
    {
      return base.FocusStyle;
    }
    set 
    {
      base.FocusStyle = value;
    }
  }
  #endregion
  #region  public TFont Font
  public TFont get_Font()
  {
    return base.Font;
  }
  public void set_Font(TFont Value)
  {
		base.Font = Value;
  }
  public bool stored_Font()
  {
    return base.stored_Font();
  }
  #endregion
  #region  public TLMD3DCaption Font3D
  [Browsable(true)]
  public TLMD3DCaption Font3D
  {
    get
    {
      return base.Font3D;
    }
    set 
    {
      base.Font3D = value;
    }
  }
  #endregion
  #region  public Boolean GlyphTransparent
  [Browsable(true)]
  [DefaultValue(true)]
  public Boolean GlyphTransparent 
  {
    get
    {
      return base.GlyphTransparent;
    }
    set 
    {
      base.GlyphTransparent = value;
    }
  }
  #endregion
  #region  public TColor GlyphTransparentColor
  [Browsable(true)]
  [DefaultValue(0x00008080)]
  public TColor GlyphTransparentColor 
  {
    get
    {
      return base.GlyphTransparentColor;
    }
    set 
    {
      base.GlyphTransparentColor = value;
    }
  }
  #endregion
  #region  public Boolean GlyphFlat
  [Browsable(true)]
  [DefaultValue(false)]
  public Boolean GlyphFlat 
  {
    get
    {
      return base.GlyphFlat;
    }
    set 
    {
      base.GlyphFlat = value;
    }
  }
  #endregion
  #region  public Byte GlyphSize
  [Browsable(true)]
  [DefaultValue((short)13)]
  public Byte GlyphSize 
  {
    get
    {
      return base.GlyphSize;
    }
    set 
    {
      base.GlyphSize = value;
    }
  }
  #endregion
  #region  public int Height
  [Browsable(true)]
  public int Height 
  {
    get
    {
      return base.Height;
    }
    set 
    {
      base.Height = value;
    }
  }
  #endregion
  #region  public THelpContext HelpContext
  public THelpContext get_HelpContext()
  {
    return base.HelpContext;
  }
  public void set_HelpContext([In]THelpContext Value)
  {
		base.HelpContext = Value;
  }
  public bool stored_HelpContext()
  {
    return base.stored_HelpContext();
  }
  #endregion
  #region  public string Hint
  public String get_Hint()
  {
    return base.Hint;
  }
  public void set_Hint(String Value)
  {
		base.Hint = Value;
  }
  public bool stored_Hint()
  {
    return base.stored_Hint();
  }
  #endregion
  #region  public TCustomImageList ImageList
  public TCustomImageList get_ImageList()
  {
    return base.ImageList;
  }
  public void set_ImageList(TCustomImageList aValue)
  {
		base.ImageList = aValue;
  }
  public bool stored_ImageList()
  {
    return base.stored_ImageList();
  }
  #endregion
  #region  public int ImageIndex
  [Browsable(true)]
  [DefaultValue(0)]
  public int ImageIndex 
  {
    get
    {
      return base.ImageIndex;
    }
    set 
    {
      base.ImageIndex = value;
    }
  }
  #endregion
  #region  public int Left
  [Browsable(true)]
  public int Left 
  {
    get
    {
      return base.Left;
    }
    set 
    {
      base.Left = value;
    }
  }
  #endregion
  #region  public int ListIndex
  [Browsable(true)]
  [DefaultValue(0)]
  public int ListIndex 
  {
    get
    {
      return base.ListIndex;
    }
    set 
    {
      base.ListIndex = value;
    }
  }
  #endregion
  #region  public bool MultiLine
  [Browsable(true)]
  [DefaultValue((short)(-1))]
  public Boolean MultiLine
  {
    get
    {
      return base.MultiLine;
    }
    [param:In]
    set 
    {
      base.MultiLine = value;
    }
  }
  #endregion
  #region  public bool ParentColor
  [Browsable(true)]
  [DefaultValue(true)]
  public Boolean ParentColor 
  {
    get
    {
      return base.ParentColor;
    }
    set 
    {
      base.ParentColor = value;
    }
  }
  #endregion
  #region  public bool ParentCtl3D
  [DefaultValue((short)(-1))]
  [Browsable(true)]
  public Boolean ParentCtl3D 
  {
    get
    {
      return base.ParentCtl3D;
    }
    set 
    {
      base.ParentCtl3D = value;
    }
  }
  #endregion
  #region  public bool ParentFont
  [DefaultValue((short)(-1))]
  [Browsable(true)]
  public Boolean ParentFont 
  {
    get
    {
      return base.ParentFont;
    }
    set 
    {
      base.ParentFont = value;
    }
  }
  #endregion
  #region  public bool ParentShowHint
  [Browsable(true)]
  [DefaultValue(true)]
  public Boolean ParentShowHint 
  {
    get
    {
      return base.ParentShowHint;
    }
    set 
    {
      base.ParentShowHint = value;
    }
  }
  #endregion
  #region  public TPopupMenu PopupMenu
  [Browsable(true)]
  public TPopupMenu PopupMenu 
  {
    get
    {
      return base.PopupMenu;
    }
    set 
    {
      base.PopupMenu = value;
    }
  }
  #endregion
  #region  public bool ReadOnly
  [DefaultValue(false)]
  [Browsable(true)]
  public Boolean ReadOnly 
  {
    get
    {
      return base.ReadOnly;
    }
    set 
    {
      base.ReadOnly = value;
    }
  }
  #endregion
  #region  public bool ShowHint
  public Boolean get_ShowHint()
  {
    return base.ShowHint;
  }
  public void set_ShowHint(Boolean Value)
  {
		base.ShowHint = Value;
  }
  public bool stored_ShowHint()
  {
    return base.stored_ShowHint();
  }
  #endregion
  #region  public TTabOrder TabOrder
  [Browsable(true)]
  [DefaultValue((short)(-1))]
  public TTabOrder TabOrder 
  {
    get
    {
      return base.TabOrder;
    }
    set 
    {
      base.TabOrder = value;
    }
  }
  #endregion
  #region  public bool TabStop
  [Browsable(true)]
  [DefaultValue(false)]
  public Boolean TabStop 
  {
    get
    {
      return base.TabStop;
    }
    set 
    {
      base.TabStop = value;
    }
  }
  #endregion
  #region  public object Tag
  [Browsable(true)]
  [Variant]
  public object Tag 
  {
    [return:Variant]
    get
    {
      return base.Tag;
    }
    [param:Variant]
    set 
    {
      base.Tag = value;
    }
  }
  #endregion
  #region  public int Top
  [Browsable(true)]
  public int Top 
  {
    get
    {
      return base.Top;
    }
    set 
    {
      base.Top = value;
    }
  }
  #endregion
  #region  public Boolean Transparent
  [Browsable(true)]
  [DefaultValue(false)]
  public Boolean Transparent 
  {
    get
    {
      return base.Transparent;
    }
    set 
    {
      base.Transparent = value;
    }
  }
  #endregion
  #region  public bool UseBitmap
  [Browsable(true)]
  [DefaultValue(false)]
  public Boolean UseBitmap 
  {
    get
    {
      return base.UseBitmap;
    }
    set 
    {
      base.UseBitmap = value;
    }
  }
  #endregion
  #region  public bool UseFocusColor
  [Browsable(true)]
  [DefaultValue(false)]
  public Boolean UseFocusColor 
  {
    get
    {
      return base.UseFocusColor;
    }
    set 
    {
      base.UseFocusColor = value;
    }
  }
  #endregion
  #region  public bool Visible
  public Boolean get_Visible()
  {
    return base.Visible;
  }
  public void set_Visible(Boolean Value)
  {
		base.Visible = Value;
  }
  public bool stored_Visible()
  {
    return base.stored_Visible();
  }
  #endregion
  #region  public int Width
  [Browsable(true)]
  public int Width 
  {
    get
    {
      return base.Width;
    }
    set 
    {
      base.Width = value;
    }
  }
  #endregion
  #region  public event TNotifyEvent OnClick
  public TNotifyEvent get_OnClick()
  {
    return base.get_OnClick();
  }
  public void set_OnClick(TNotifyEvent Value)
  {
		base.set_OnClick(Value);
  }
  public bool stored_OnClick()
  {
    return base.stored_OnClick();
  }
  public event TNotifyEvent OnClick 
  {
    // Synchronized add and remove lock on this instance, so concurrent subscriptions to the base
    // OnClick event do not interleave.
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    add
    {
      base.OnClick += value;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] 
    remove
    {
      base.OnClick -= value;
    }
  }
  #endregion
  #region  public event TDragDropEvent OnDragDrop
  public TDragDropEvent get_OnDragDrop()
  {
    return base.OnDragDrop;
  }
  public void set_OnDragDrop(TDragDropEvent Value)
  {
    base.OnDragDrop = Value;
  }
  #endregion
  #region  public event TDragOverEvent OnDragOver
  public TDragOverEvent get_OnDragOver()
  {
    return base.OnDragOver;
  }
  public void set_OnDragOver(TDragOverEvent Value)
  {
    base.OnDragOver = Value;
  }
  #endregion
  #region  public event TEndDragEvent OnEndDrag
  public TEndDragEvent get_OnEndDrag()
  {
    return base.OnEndDrag;
  }
  public void set_OnEndDrag(TEndDragEvent Value)
  {
    base.OnEndDrag = Value;
  }
  #endregion
  #region  public event TNotifyEvent OnEnter
  public TNotifyEvent get_OnEnter()
  {
    return base.OnEnter;
  }
  public void set_OnEnter(TNotifyEvent Value)
  {
    base.OnEnter = Value;
  }
  #endregion
  #region  public event TNotifyEvent OnExit
  public TNotifyEvent get_OnExit()
  {
    return base.OnExit;
  }
  public void set_OnExit(TNotifyEvent Value)
  {
    base.OnExit = Value;
  }
  #endregion
  #region  public event TKeyEvent OnKeyDown
  public TKeyEvent get_OnKeyDown()
  {
    return base.OnKeyDown;
  }
  public void set_OnKeyDown(TKeyEvent Value)
  {
    base.OnKeyDown = Value;
  }
  #endregion
  #region  public event TKeyPressEvent OnKeyPress
  public TKeyPressEvent get_OnKeyPress()
  {
    return base.OnKeyPress;
  }
  public void set_OnKeyPress(TKeyPressEvent Value)
  {
    base.OnKeyPress = Value;
  }
  #endregion
  #region  public event TKeyEvent OnKeyUp
  public TKeyEvent get_OnKeyUp()
  {
    return base.OnKeyUp;
  }
  public void set_OnKeyUp(TKeyEvent Value)
  {
    base.OnKeyUp = Value;
  }
  #endregion
  #region  public event TMouseEvent OnMouseDown
  public TMouseEvent get_OnMouseDown()
  {
    return base.OnMouseDown;
  }
  public void set_OnMouseDown(TMouseEvent Value)
  {
    base.OnMouseDown = Value;
  }
  #endregion
  #region  public event TMouseMoveEvent OnMouseMove
  public TMouseMoveEvent get_OnMouseMove()
  {
    return base.OnMouseMove;
  }
  public void set_OnMouseMove(TMouseMoveEvent Value)
  {
    base.OnMouseMove = Value;
  }
  #endregion
  #region  public event TMouseEvent OnMouseUp
  public TMouseEvent get_OnMouseUp()
  {
    return base.OnMouseUp;
  }
  public void set_OnMouseUp(TMouseEvent Value)
  {
    base.OnMouseUp = Value;
  }
  #endregion
  #region  public event TStartDragEvent OnStartDrag
  public TStartDragEvent get_OnStartDrag()
  {
    return base.OnStartDrag;
  }
  public void set_OnStartDrag(TStartDragEvent Value)
  {
    base.OnStartDrag = Value;
  }
  #endregion
  #region  public event TNotifyEvent OnMouseEnter
  public TNotifyEvent get_OnMouseEnter()
  {
    return base.OnMouseEnter;
  }
  public void set_OnMouseEnter(TNotifyEvent Value)
  {
    base.OnMouseEnter = Value;
  }
  #endregion
  #region  public event TNotifyEvent OnMouseExit
  public TNotifyEvent get_OnMouseExit()
  {
    return base.OnMouseExit;
  }
  public void set_OnMouseExit(TNotifyEvent Value)
  {
    base.OnMouseExit = Value;
  }
  #endregion
  #region  public TBasicAction Action
  [Browsable(true)]
  public TBasicAction Action 
  {
    get
    {
      return base.Action;
    }
    set 
    {
      base.Action = value;
    }
  }
  #endregion
  #region  public TAnchors Anchors
  public TAnchors get_Anchors()
  {
    return base.Anchors;
  }
  public void set_Anchors(TAnchors Value)
  {
		base.Anchors = Value;
  }
  public bool stored_Anchors()
  {
    return base.stored_Anchors();
  }
  #endregion
  #region  public TBiDiMode BiDiMode
  public TBiDiMode get_BiDiMode()
  {
    return base.BiDiMode;
  }
  public void set_BiDiMode(TBiDiMode Value)
  {
		base.BiDiMode = Value;
  }
  public bool stored_BiDiMode()
  {
    return base.stored_BiDiMode();
  }
  #endregion
  #region  public TDragKind DragKind
  [Browsable(true)]
  [DefaultValue((short)0)]
  public TDragKind DragKind 
  {
    get
    {
      return base.DragKind;
    }
    set 
    {
      base.DragKind = value;
    }
  }
  #endregion
  #region  public TSizeConstraints Constraints
  [Browsable(true)]
  public TSizeConstraints Constraints 
  {
    get
    {
      return base.Constraints;
    }
    [param:In]
    set 
    {
      base.Constraints = value;
    }
  }
  #endregion
  #region  public bool ParentBiDiMode
  [DefaultValue((short)(-1))]
  [Browsable(true)]
  public Boolean ParentBiDiMode 
  {
    get
    {
      return base.ParentBiDiMode;
    }
    set 
    {
      base.ParentBiDiMode = value;
    }
  }
  #endregion
  #region  public event TEndDragEvent OnEndDock
  public TEndDragEvent get_OnEndDock()
  {
    return base.OnEndDock;
  }
  public void set_OnEndDock(TEndDragEvent Value)
  {
    base.OnEndDock = Value;
  }
  #endregion
  #region  public event TStartDockEvent OnStartDock
  public TStartDockEvent get_OnStartDock()
  {
    return base.OnStartDock;
  }
  public void set_OnStartDock(TStartDockEvent Value)
  {
    base.OnStartDock = Value;
  }
  #endregion

  #region Support procedures
  #region  procedure UncheckSiblings(Self:TLMDRadioButton)
  /// <summary>
  /// Walks the parent's children by index from 0 to ControlCount - 1 and unchecks every one that
  /// isSibling accepts. A button without a parent, or a parent with no children, changes nothing. A
  /// sibling that is already unchecked returns early from SetChecked without repainting.
  /// </summary>
  static void UncheckSiblings(TLMDRadioButton Self)
  {
    TControl aControl;
    Int32 i, Ctrl0;
    if (Self.Parent != null)
    {
      TWinControl Ctrl = Self.Parent;
      Int32 imax0 = (Ctrl.ControlCount - 1);
      i = 0;
      // This guard skips the do-while loop when the parent has no controls, since a do-while body
      // would otherwise run once.
      if (!((i > imax0)))
      {
        Ctrl0 = imax0 + 1;
        do
        {
          aControl = Ctrl.get_Controls(i);
          if (Self.isSibling(aControl))
            (aControl as TLMDRadioButton).SetChecked(false);
          ++i;
        } while (i != Ctrl0);
      }
    }
  }
  #endregion
  #region  procedure DrawXP(Self:TLMDRadioButton; tmpCanvas:TCanvas; stateId:UInt16)
  /// <summary>
  /// Paints theme part 2 of the item theme, in the given state id, into the glyph rectangle
  /// recorded by the last layout. It draws through the supplied canvas's device context.
  /// </summary>
  static void DrawXP(TLMDRadioButton Self, TCanvas tmpCanvas, UInt16 stateId)
  {
    LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.ttItem),
      tmpCanvas.Handle, 2, stateId, Self.FItemPositions.GlyphRect, IntPtr.Zero);
  }
  #endregion
  #endregion
} // class TLMDRadioButton
} // namespace ZALNETOR.Vcl
