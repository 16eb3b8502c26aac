/*
 * Implements a radio-button control on top of TLMDButtonControl: checking one instance unchecks
 * every other TLMDRadioButton under the same parent, and focusing an unchecked instance checks it.
 * Its glyph comes from one of three sources: a themed radio part when UseXP is on, a cell strip
 * cut from the image list, or a strip drawn with DrawFrameControl. FInternal holds the width of
 * one cell. GetGlyphNumber turns the checked, enabled, down, flat, hover and focus state into a
 * cell or theme index. DrawItem lays out caption and glyph through DrawFace, which stores the
 * resulting rectangles in FItemPositions; DrawGlyph later repaints only the glyph inside
 * FItemPositions.GlyphRect, so it relies on an earlier DrawItem pass. Most of the remaining
 * members re-publish base properties and events unchanged.
 */
namespace ZALNETOR.Vcl.ZALNETORRadioButton {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Delphi.System;
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.ImgList;
    using Borland.Vcl.Menus;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Types;
    using Borland.Vcl.Variants;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.ZALNETOR3DCaption;
    using ZALNETOR.Vcl.ZALNETORBitmapEffectObject;
    using ZALNETOR.Vcl.ZALNETORButtonControl;
    using ZALNETOR.Vcl.ZALNETORCont;
    using ZALNETOR.Vcl.ZALNETORCustomControl;
    using ZALNETOR.Vcl.ZALNETORGlyphTextLayout;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using ZALNETOR.Vcl.ZALNETORGraphUtils;
    using ZALNETOR.Vcl.ZALNETORProcs;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using ZALNETOR.Vcl.LMDXPStyles;
    using ZALNETOR.Vcl.LMDXPThemeManager;

    public partial class TLMDRadioButton : TLMDButtonControl {
        /// <summary>
        /// Backing field for TurnSibling; it is set to false in the constructor and is otherwise
        /// only read and written through that property.
        /// </summary>
        internal bool FTurnSibling;
        /// <summary>
        /// Backing field for Checked. GetGlyphNumber reads it through the Checked property, and
        /// only SetChecked changes it.
        /// </summary>
        internal bool FChecked;

        /// <summary>
        /// Handles a dialog mnemonic. When the key matches the accelerator in Caption and the
        /// control can take focus, it focuses itself and returns 1 so the message counts as
        /// handled. Any other key goes to the base handler.
        /// </summary>
        [MessageMethod(Borland.Vcl.Controls.Unit.CM_DIALOGCHAR)]
        public virtual void CMDialogChar(ref TWMKey Message) {
            if (Borland.Vcl.Forms.Unit.IsAccel(Message.CharCode, this.Caption) && this.CanFocus()) {
                // Taking focus runs DoEnter, which checks an unchecked, modifiable button, so the
                // mnemonic also selects it.
                this.SetFocus();
                ((TWMNoParams)Message).Result = (IntPtr)1;
            } else base.CMDialogChar(ref Message);
        }

        /// <summary>
        /// True only for a different control that is also a TLMDRadioButton. A null control fails
        /// the type test and yields false. Parent membership is not tested here; UncheckSiblings
        /// supplies it by walking only Self.Parent's controls.
        /// </summary>
        protected internal virtual bool isSibling(TControl aControl) {
            return !(object.Equals(aControl, this) || !(aControl is TLMDRadioButton));
        }

        /// <summary>
        /// Keeps the cell width in step with the Flat layout, because a flat strip holds twice as
        /// many cells. For example, an FInternal of 16 becomes 8 when Flat is switched on and 16
        /// again when it is switched off.
        /// </summary>
        protected internal override void DoFlatChanged() {
            if (this.Flat) this.FInternal = this.FInternal / 2;
            else this.FInternal = this.FInternal * 2;
            // Only an image-list glyph is repainted here; the standard glyph is not invalidated by
            // this method.
            if (!this.IMLEmpty()) this.Invalidate();
        }

        /// <summary>
        /// Rebuilds FGlyph from scratch: RemoveGlyph runs first, then either the theme size is
        /// measured or a new bitmap is filled from the image list or drawn by CreateStandardGlyph.
        /// DrawItem and DrawGlyph call it lazily whenever FGlyph is null.
        /// </summary>
        protected internal override void CreateGlyph() {
            this.RemoveGlyph();
            // Under UseXP no bitmap is created; CreateStandardGlyph only records the themed part
            // size in FInternal and FGlyphHeight.
            if (UseXP) this.CreateStandardGlyph();
            else {
                this.FGlyph = new TBitmap();
                if (!IMLEmpty()) {
                    ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemBitmap(this.ImageList, this.ListIndex, this.ImageIndex, this.FGlyph);
                    // The image-list bitmap is treated as four equal cells, or eight when Flat.
                    // For example, a 128-pixel-wide bitmap gives 128 / 4 = 32, halved to 16 when
                    // Flat, which yields eight 16-pixel cells.
                    this.FInternal = this.FGlyph.Width / 4;
                    if (this.Flat) this.FInternal = this.FInternal / 2;
                } else this.CreateStandardGlyph();
            }
        }

        /// <summary>
        /// Produces the standard glyph. Under UseXP it only measures the themed radio part.
        /// Otherwise it draws a strip of FGlyphSize-square cells with DrawFrameControl, in the
        /// order unchecked, unchecked inactive, checked, checked inactive, so that cell index =
        /// checked * 2 + disabled, as GetGlyphNumber computes.
        /// </summary>
        protected internal override void CreateStandardGlyph() {
            const uint DFC_BUTTON = 4;
            const uint DFCS_BUTTONRADIO = 4;
            const uint DFCS_INACTIVE = 0x100;
            const uint DFCS_CHECKED = 0x400;
            uint Style = 0;
            TBitmap Bmp;
            int Count, i;
            TSize sz = new TSize();
            TRect R;
            if (UseXP) {
                R = Borland.Vcl.Types.Unit.Rect(0, 0, 0, 0);
                // A zero return, the success HRESULT, means sz holds the themed part's true size.
                // Any other result falls back to a square of FGlyphSize.
                if (ZALNETOR.Vcl.LMDXPStyles.Unit.GetThemePartSize(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiButton], Canvas.Handle, (Int32)(ZALNETOR.Vcl.LMDXPStyles.Unit.BP_RADIOBUTTON), (Int32)(ZALNETOR.Vcl.LMDXPStyles.Unit.RBS_UNCHECKEDNORMAL), R, THEMESIZE.TS_TRUE, ref sz) == (Int32)(0)) {
                    FInternal = sz.cx;
                    FGlyphHeight = sz.cy;
                } else {
                    FInternal = FGlyphSize;
                    FGlyphHeight = FInternal;
                }
            } else {
                // With GlyphFlat, the 0x4000 bit is added to the state passed to every
                // DrawFrameControl call below.
                if (this.GlyphFlat) Style = Style | UInt32.Parse("4000", System.Globalization.NumberStyles.AllowHexSpecifier);
                Count = 4;
                Bmp = FGlyph;
                // The strip is four cells wide, or eight when Flat. With the default FGlyphSize of
                // 13 that is 52 pixels, or 104 when Flat.
                Bmp.Width = FGlyphSize * 4;
                if (Flat) Bmp.Width = Bmp.Width + FGlyphSize * 4;
                Bmp.Height = (Int32)(FGlyphSize);
                // The strip is first filled with the transparent colour, and brush and pen are
                // then cleared, so the frame-control drawings sit on a background that transparent
                // blitting in DrawGlyph can drop.
                Bmp.Canvas.Brush.Color = this.FTransparentColor;
                Bmp.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, Bmp.Width, Bmp.Height));
                Bmp.Canvas.Brush.Style = TBrushStyle.bsClear;
                Bmp.Canvas.Pen.Style = TPenStyle.psClear;
                // i starts at -1 and goes by reference to ZALNETORInc before each cell, so
                // consecutive calls step the left edge along the strip one FGlyphSize at a time.
                i = -1;
                // When Flat, four cells are drawn first with the same states as the four below,
                // which fills the 8-cell strip.
                if (Flat) {
                    Count = 8;
                    R = Borland.Vcl.Types.Unit.Bounds(ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInc(ref i) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
                    Borland.Vcl.Windows.Unit.DrawFrameControl(Bmp.Canvas.Handle, ref R, DFC_BUTTON, Style | DFCS_BUTTONRADIO);
                    R = Borland.Vcl.Types.Unit.Bounds(ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInc(ref i) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
                    Borland.Vcl.Windows.Unit.DrawFrameControl(Bmp.Canvas.Handle, ref R, DFC_BUTTON, Style | DFCS_BUTTONRADIO | DFCS_INACTIVE);
                    R = Borland.Vcl.Types.Unit.Bounds(ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInc(ref i) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
                    Borland.Vcl.Windows.Unit.DrawFrameControl(Bmp.Canvas.Handle, ref R, DFC_BUTTON, Style | DFCS_BUTTONRADIO | DFCS_CHECKED);
                    R = Borland.Vcl.Types.Unit.Bounds(ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInc(ref i) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
                    Borland.Vcl.Windows.Unit.DrawFrameControl(Bmp.Canvas.Handle, ref R, DFC_BUTTON, Style | DFCS_BUTTONRADIO | DFCS_CHECKED | DFCS_INACTIVE);
                }
                R = Borland.Vcl.Types.Unit.Bounds(ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInc(ref i) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
                Borland.Vcl.Windows.Unit.DrawFrameControl(Bmp.Canvas.Handle, ref R, DFC_BUTTON, Style | DFCS_BUTTONRADIO);
                R = Borland.Vcl.Types.Unit.Bounds(ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInc(ref i) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
                Borland.Vcl.Windows.Unit.DrawFrameControl(Bmp.Canvas.Handle, ref R, DFC_BUTTON, Style | DFCS_BUTTONRADIO | DFCS_INACTIVE);
                R = Borland.Vcl.Types.Unit.Bounds(ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInc(ref i) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
                Borland.Vcl.Windows.Unit.DrawFrameControl(Bmp.Canvas.Handle, ref R, DFC_BUTTON, Style | DFCS_BUTTONRADIO | DFCS_CHECKED);
                R = Borland.Vcl.Types.Unit.Bounds(ZALNETOR.Vcl.ZALNETORProcs.Unit.ZALNETORInc(ref i) * FGlyphSize, 0, FGlyphSize, FGlyphSize);
                Borland.Vcl.Windows.Unit.DrawFrameControl(Bmp.Canvas.Handle, ref R, DFC_BUTTON, Style | DFCS_BUTTONRADIO | DFCS_CHECKED | DFCS_INACTIVE);
                // FInternal becomes one cell's width. Both 52 / 4 and 104 / 8 give 13 with the
                // default size.
                FInternal = FGlyph.Width / Count;
            }
        }

        protected internal override bool GetChecked() {
            return FChecked;
        }

        /// <summary>
        /// Acts only on a real change of state. Checking unchecks the siblings and fires Click
        /// unless ClicksDisabled. Unchecking while focused clears the owning form's ActiveControl,
        /// if the owner is a TCustomForm. Either way, the glyph is repainted on the control's own
        /// canvas.
        /// </summary>
        protected internal override void SetChecked(bool aValue) {
            if (FChecked != aValue) {
                FChecked = aValue;
                if (aValue) {
                    // Siblings receive SetChecked(false); they do not recurse back here because
                    // only the true branch calls UncheckSiblings, and siblings that are already
                    // unchecked return at the first test.
                    UncheckSiblings(this);
                    if (!ClicksDisabled) this.Click();
                } else {
                    if (this.CanFocus() && this.Focused()) if ((TComponentHelper.get_Owner(this) as TCustomForm) != null) (TComponentHelper.get_Owner(this) as TCustomForm).ActiveControl = null;
                }
                // Passing null makes DrawGlyph paint onto Canvas at FItemPositions.GlyphRect.
                this.DrawGlyph(null);
            }
        }

        /// <summary>
        /// Entering the control, for example by tabbing or by the mnemonic in CMDialogChar, checks
        /// it unless it is already checked or CanModify refuses. A change therefore unchecks
        /// siblings and may fire Click before the repaint.
        /// </summary>
        protected internal override void DoEnter() {
            base.DoEnter();
            if (FChecked || !this.CanModify()) this.Paint();
            else {
                this.SetChecked(true);
                this.Paint();
            }
        }

        /// <summary>
        /// Returns a glyph cell index. With flag 0 the base is checked * 2 + disabled (0..3); with
        /// a nonzero flag it is (flag - 1) * 2 + disabled, since shift binds looser than minus.
        /// Down adds 4, plus 4 more when Flat. Otherwise a flat control not under the mouse adds 4
        /// once: the unfocused and XP-focused tests exclude each other. Example: checked, enabled,
        /// Flat, not down, unfocused, mouse away gives 2 + 0 + 4 = 6.
        /// </summary>
        protected internal int GetGlyphNumber(UInt16 flag) {
            int Result;
            if (flag == 0) Result = ((Checked ? 1 : 0) << 1) + (!Enabled ? 1 : 0);
            else Result = (flag - 1 << 1) + (!Enabled ? 1 : 0);
            // The down offset only applies when a down image exists: the themed glyph when there
            // is no image list, or HasDown() when an image list is set.
            if (Down && ((this.IMLEmpty() && UseXP) || (!this.IMLEmpty() && HasDown()))) {
                Result = Result + 4;
                if (Flat) {
                    Result = Result + 4;
                }
            } else {
                if (Flat && !MouseAbove && !this.Focused()) Result = Result + (int)(4);
                if (Flat && UseXP && this.Focused() && !MouseAbove) Result = Result + 4;
            }
            return Result;
        }

        /// <summary>
        /// Draws caption and glyph through ZALNETORDrawTextAndGlyphExt and keeps the returned
        /// layout in FItemPositions, which DrawGlyph and DrawButtonBackground later use for
        /// GlyphRect.
        /// </summary>
        protected internal override void DrawFace(TCanvas aCanvas, [In] string aString, TLMD3DCaption Effects, TRect aDest, TCanvas srcCanvas, ref TRect srcRect, TCanvas aMaskCanvas, TColor TransColor, TLMDGlyphTextLayout aLayout, bool MultiLine, bool Accel, bool Transparent, TLMDDrawTextStyles ExtFlags, int flags) {
            this.FItemPositions = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextAndGlyphExt(aCanvas, aString, Effects, aDest, srcCanvas, ref srcRect, aMaskCanvas, TransColor, aLayout, MultiLine, Accel, Transparent, ExtFlags, flags);
            // When bit 0x200 of ExtFlags is clear, srcRect is replaced by the text rect for bit
            // 0x40 and by the glyph rect for bit 0x80. If both bits are set, the glyph rect wins
            // because it is assigned last. When bit 0x200 is set, srcRect is left as passed in.
            if ((((int)(ExtFlags)) & unchecked((int)(UInt16.Parse("200", System.Globalization.NumberStyles.AllowHexSpecifier)))) == 0) {
                if ((((int)(ExtFlags)) & unchecked((int)(UInt16.Parse("40", System.Globalization.NumberStyles.AllowHexSpecifier)))) != 0) srcRect = FItemPositions.TextRect;
                if ((((int)(ExtFlags)) & unchecked((int)(UInt16.Parse("80", System.Globalization.NumberStyles.AllowHexSpecifier)))) != 0) srcRect = FItemPositions.GlyphRect;
            }
        }

        /// <summary>
        /// Lays out and paints caption and glyph onto target, then returns a rectangle. When toDraw
        /// is false, the 0x200 bit stops DrawFace from replacing the source glyph rectangle, and
        /// focus drawing is skipped, so that rectangle is what comes back. When toDraw is true, the
        /// result can be the rectangle used for the focus frame.
        /// </summary>
        protected internal override TRect DrawItem(TCanvas target, bool toDraw, byte flag) {
            int i;
            TLMDDrawTextStyles Ext;
            TRect srcGlyphRect, targetGlyphRect;
            target.Brush.Color = Color;
            target.Font = Font;
            // Computed before the glyph exists, because it only reads state flags and not FGlyph.
            int Style = GetGlyphNumber(flag);
            if ((this.FGlyph == null)) {
                CreateGlyph();
            }
            // Under UseXP, or if no bitmap could be built, the source is a square of FInternal at
            // the origin; otherwise it is cell Style of the strip. For example, Style 2 with
            // FInternal 13 selects x from 26 to 39.
            if (UseXP || (FGlyph == null)) {
                srcGlyphRect = Borland.Vcl.Types.Unit.Rect(0, 0, FInternal, FInternal);
            } else {
                srcGlyphRect = Borland.Vcl.Types.Unit.Rect(Style * FInternal, 0, (Style + 1) * FInternal, FGlyph.Height);
            }
            // The layout area is the whole control, inset by one pixel on the left and on the
            // right.
            targetGlyphRect = Borland.Vcl.Types.Unit.Rect(0, 0, Width, Height);
            targetGlyphRect.Left = targetGlyphRect.Left + 1;
            targetGlyphRect.Right = targetGlyphRect.Right - 1;
            if (toDraw) {
                // 1 << Convert.ToInt32(Enabled) sets bit 0x2 when enabled and bit 0x1 when
                // disabled. Combined with 0x4, neither 0x40 nor 0x80 is set here, so only
                // ZALNETORConvertFocusStyle's result can make DrawFace replace srcGlyphRect.
                Ext = (TLMDDrawTextStyles)(unchecked((UInt16)(UInt16.Parse("4", System.Globalization.NumberStyles.AllowHexSpecifier) | (1 << Convert.ToInt32(Enabled)) | (UInt16)(ZALNETOR.Vcl.ZALNETORGraph.Unit.ZALNETORConvertFocusStyle(FocusStyle)))));
            } else {
                Ext = (TLMDDrawTextStyles)(unchecked((UInt16)(UInt16.Parse("204", System.Globalization.NumberStyles.AllowHexSpecifier) | (1 << Convert.ToInt32(Enabled)))));
            }
            i = 0;
            // i collects the BiDi text flags and is passed to DrawFace as its flags argument.
            i = this.DrawTextBiDiModeFlags(i);
            if (UseXP) {
                // Under UseXP, DrawFace gets no source canvas, only the caption and layout, plus
                // bit 0x400. DrawGlyph(target) then paints the themed glyph into the GlyphRect
                // just recorded.
                this.DrawFace(target, Caption, Font3D, targetGlyphRect, null, ref srcGlyphRect, null, FTransparentColor, Alignment, MultiLine, true, true, (TLMDDrawTextStyles)(unchecked((UInt16)((UInt16)Ext | UInt16.Parse("400", System.Globalization.NumberStyles.AllowHexSpecifier)))), i);
                this.DrawGlyph(target);
            } else {
                DrawFace(target, Caption, Font3D, targetGlyphRect, FGlyph.Canvas, ref srcGlyphRect, null, FTransparentColor, Alignment, MultiLine, true, FGlyphTransparent, Ext, i);
            }
            // The focus frame is drawn only on a real paint of a focused control. fcControl frames
            // the whole client area, fcText widens the rectangle from DrawFace by 2 pixels to the
            // left and 1 upward, and other styles keep it as it is. Top is then clamped at 0.
            if (toDraw && this.Focused() && FocusStyle != TLMDGlyphTextFocusStyle.fcNone) {
                switch (FocusStyle) {
                    case TLMDGlyphTextFocusStyle.fcControl:
                        srcGlyphRect = ClientRect;
                        break;
                    case TLMDGlyphTextFocusStyle.fcText:
                        srcGlyphRect.Left = srcGlyphRect.Left - 2;
                        srcGlyphRect.Top = srcGlyphRect.Top - 1;
                        break;
                }
                target.Brush.Style = TBrushStyle.bsSolid;
                if (srcGlyphRect.Top < 0) srcGlyphRect.Top = 0;
                this.DrawFocus(target, srcGlyphRect);
            }
            // With SaveRes the bitmap is released after each paint; DrawItem and DrawGlyph rebuild
            // it through CreateGlyph when they next find FGlyph null.
            if (this.SaveRes) {
                this.RemoveGlyph();
            }
            return srcGlyphRect;
        }

        /// <summary>
        /// Repaints only the glyph at FItemPositions.GlyphRect, onto Target or, when Target is
        /// null, onto Canvas. It clears that area, picks a state from GetGlyphNumber(0), and draws
        /// either a themed part or one bitmap cell. FItemPositions must already hold a layout from
        /// an earlier DrawItem pass.
        /// </summary>
        protected internal override void DrawGlyph([DefaultParameterValue(null)] TCanvas Target) {
            int Style;
            TRect srcGlyphRect;
            RadioButtonDrawState State = new RadioButtonDrawState();
            if (Target != null) State.tmpCanvas = Target; else {
                State.tmpCanvas = Canvas;
            }
            // The glyph area is restored by BackDrawArea when CheckOptimized holds, and filled
            // with Color when not themed or not ParentBackground. A themed control with
            // ParentBackground and no optimization gets no clearing here.
            if (this.CheckOptimized()) {
                BackDrawArea(State.tmpCanvas, FItemPositions.GlyphRect, Borland.Vcl.Types.Unit.Point(0, 0), 0);
            } else if (!UseXP || !ParentBackground) {
                State.tmpCanvas.Brush.Color = Color;
                State.tmpCanvas.Brush.Style = TBrushStyle.bsSolid;
                State.tmpCanvas.FillRect(FItemPositions.GlyphRect);
            }
            Style = GetGlyphNumber(0);
            if (UseXP) {
                // Non-flat indices are shifted up by 4. Case by case, Style ends in 0..11:
                // non-flat gives 4..7, or 8..11 when down; flat gives 0..7, or 8..11 when down.
                // Every value has a case below.
                if (!Flat) Style = Style + 4;
                // Odd Style values, meaning disabled, always pass theme state 4 when unchecked and
                // 8 when checked, whatever the hover, down or flat offset. Even values choose
                // among the other states.
                switch (Style) {
                    case 0:
                        DrawButtonBackground(this, ref State, 2);
                        break;
                    case 1:
                        DrawButtonBackground(this, ref State, 4);
                        break;
                    case 2:
                        DrawButtonBackground(this, ref State, 6);
                        break;
                    case 3:
                        DrawButtonBackground(this, ref State, 8);
                        break;
                    case 4:
                        DrawButtonBackground(this, ref State, 1);
                        break;
                    case 5:
                        DrawButtonBackground(this, ref State, 4);
                        break;
                    case 6:
                        DrawButtonBackground(this, ref State, 5);
                        break;
                    case 7:
                        DrawButtonBackground(this, ref State, 8);
                        break;
                    case 8:
                        DrawButtonBackground(this, ref State, 3);
                        break;
                    case 9:
                        DrawButtonBackground(this, ref State, 4);
                        break;
                    case 10:
                        DrawButtonBackground(this, ref State, 7);
                        break;
                    case 11:
                        DrawButtonBackground(this, ref State, 8);
                        break;
                }
            } else {
                if (FGlyph == null) CreateGlyph();
                // Source cell Style * FInternal of the strip. For example, Style 3 with FInternal
                // 13 covers x from 39 to 52 at the strip's full height.
                srcGlyphRect = Borland.Vcl.Types.Unit.Rect(Style * FInternal, 0, (Style + 1) * FInternal, FGlyph.Height);
                // With GlyphTransparent, the 0x40 mode and FTransparentColor are passed so the
                // background fill painted into the strip by CreateStandardGlyph is left out.
                if (this.GlyphTransparent) ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(State.tmpCanvas, FItemPositions.GlyphRect, FGlyph.Canvas, srcGlyphRect, UInt16.Parse("40", System.Globalization.NumberStyles.AllowHexSpecifier), FTransparentColor, 0, null);
                else ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORBmpDrawExt(State.tmpCanvas, FItemPositions.GlyphRect, FGlyph.Canvas, srcGlyphRect, 0, FTransparentColor, 0, null);
            }
            // The fcGlyph focus frame is drawn here rather than in DrawItem, which only handles
            // other focus styles.
            if (FocusStyle == TLMDGlyphTextFocusStyle.fcGlyph && this.Focused()) this.DrawFocus(State.tmpCanvas, GetFocusRect());
            if (SaveRes) this.RemoveGlyph();
        }

        /// <summary>
        /// When the image list changes, the glyph strip is rebuilt from it before the base change
        /// handling runs, so any new cell width is already in FInternal.
        /// </summary>
        protected internal override void GetIMLChange(object Sender) {
            this.CreateGlyph();
            this.GetChange(null);
        }

        /// <summary>
        /// Enables double clicks and sets a 13-pixel glyph size, matching GlyphSize's declared
        /// default, with transparent glyphs and TurnSibling off.
        /// </summary>
        public TLMDRadioButton(Component aOwner)
            : base(aOwner) {
            this.ControlStyle = this.ControlStyle | TControlStyle.csDoubleClicks;
            this.FGlyphSize = 13;
            this.FGlyphTransparent = true;
            this.FTurnSibling = false;
        }

        /// <summary>
        /// Disposed_ ensures the base teardown runs only once, even if Destroy is called again.
        /// </summary>
        public override void Destroy() {
            if (!this.Disposed_) {
                base.Destroy();
                this.Disposed_ = true;
            }
        }

        [Browsable(false)]
        public bool TurnSibling {
            get {
                return this.FTurnSibling;
            }
            set {
                this.FTurnSibling = value;
            }
        }

        public new string About {
            [return: TLMDAboutVar]
            get {
                return base.About;
            }
            [param: TLMDAboutVar]
            set {
                base.About = value;
            }
        }

        public new bool stored_About() {
            return base.stored_About();
        }

        [Browsable(true)]
        public new TLMDGlyphTextLayout Alignment {
            get {
                return base.Alignment;
            }
            set {
                base.Alignment = value;
            }
        }

        [Browsable(true), DefaultValue((short)0)]
        public new bool AutoSize {
            get {
                return base.AutoSize;
            }
            set {
                base.AutoSize = value;
            }
        }

        [Browsable(true)]
        public new TLMDBitmapEffectObject BackFX {
            get {
                return base.BackFX;
            }
            set {
                base.BackFX = value;
            }
        }

        public new string Caption {
            [return: TCaption]
            get {
                return base.Caption;
            }
            [param: In, TCaption]
            set {
                base.Caption = value;
            }
        }

        public new bool stored_Caption() {
            return base.stored_Caption();
        }

        /// <summary>
        /// Assigning this property goes through SetChecked, so setting it to true also unchecks the
        /// siblings and may fire Click.
        /// </summary>
        [Browsable(true)]
        public new bool Checked {
            get {
                return this.GetChecked();
            }
            set {
                this.SetChecked(value);
            }
        }

        public new TColor Color {
            get {
                return base.Color;
            }
            set {
                base.Color = value;
            }
        }

        public new bool stored_Color() {
            return base.stored_Color();
        }

        public new bool Ctl3D {
            get {
                return base.Ctl3D;
            }
            set {
                base.Ctl3D = value;
            }
        }

        public new bool stored_Ctl3D() {
            return base.stored_Ctl3D();
        }

        [Browsable(true), DefaultValue((short)0)]
        public new TCursor Cursor {
            get {
                return base.Cursor;
            }
            set {
                base.Cursor = value;
            }
        }

        [Browsable(true), DefaultValue((short)(-12))]
        public new TCursor DragCursor {
            get {
                return base.DragCursor;
            }
            set {
                base.DragCursor = value;
            }
        }

        [Browsable(true), DefaultValue((short)0)]
        public new TDragMode DragMode {
            get {
                return base.DragMode;
            }
            set {
                base.DragMode = value;
            }
        }

        public new bool Enabled {
            get {
                return base.Enabled;
            }
            set {
                base.Enabled = value;
            }
        }

        public new bool stored_Enabled() {
            return base.stored_Enabled();
        }

        [Browsable(true), DefaultValue((short)0)]
        public new bool Flat {
            get {
                return base.Flat;
            }
            set {
                base.Flat = value;
            }
        }

        [Browsable(true), DefaultValue(8421504)]
        public new TColor FocusColor {
            get {
                return base.FocusColor;
            }
            set {
                base.FocusColor = value;
            }
        }

        [Browsable(true), DefaultValue((short)1)]
        public new TLMDGlyphTextFocusStyle FocusStyle {
            get {
                return base.FocusStyle;
            }
            set {
                base.FocusStyle = value;
            }
        }

        public new TFont Font {
            get {
                return base.Font;
            }
            set {
                base.Font = value;
            }
        }

        public new bool stored_Font() {
            return base.stored_Font();
        }

        [Browsable(true)]
        public new TLMD3DCaption Font3D {
            get {
                return base.Font3D;
            }
            set {
                base.Font3D = value;
            }
        }

        [Browsable(true), DefaultValue((short)(-1))]
        public new bool GlyphTransparent {
            get {
                return base.GlyphTransparent;
            }
            set {
                base.GlyphTransparent = value;
            }
        }

        [Browsable(true), DefaultValue(32896)]
        public new TColor GlyphTransparentColor {
            get {
                return base.GlyphTransparentColor;
            }
            set {
                base.GlyphTransparentColor = value;
            }
        }

        [Browsable(true), DefaultValue((short)0)]
        public new bool GlyphFlat {
            get {
                return base.GlyphFlat;
            }
            set {
                base.GlyphFlat = value;
            }
        }

        [Browsable(true), DefaultValue((short)13)]
        public new byte GlyphSize {
            get {
                return base.GlyphSize;
            }
            set {
                base.GlyphSize = value;
            }
        }

        [Browsable(true)]
        public new int Height {
            get {
                return base.Height;
            }
            set {
                base.Height = value;
            }
        }

        public new THelpContext HelpContext {
            get {
                return base.HelpContext;
            }
            [param: In]
            set {
                base.HelpContext = value;
            }
        }

        public new bool stored_HelpContext() {
            return base.stored_HelpContext();
        }

        public new string Hint {
            get {
                return base.Hint;
            }
            set {
                base.Hint = value;
            }
        }

        public new bool stored_Hint() {
            return base.stored_Hint();
        }

        public new TCustomImageList ImageList {
            get {
                return base.get_ImageList();
            }
            set {
                base.set_ImageList(value);
            }
        }

        public new bool stored_ImageList() {
            return base.stored_ImageList();
        }

        [Browsable(true), DefaultValue(0)]
        public new int ImageIndex {
            get {
                return base.ImageIndex;
            }
            set {
                base.ImageIndex = value;
            }
        }

        [Browsable(true)]
        public new int Left {
            get {
                return base.Left;
            }
            set {
                base.Left = value;
            }
        }

        [Browsable(true), DefaultValue(0)]
        public new int ListIndex {
            get {
                return base.ListIndex;
            }
            set {
                base.ListIndex = value;
            }
        }

        [Browsable(true), DefaultValue((short)(-1))]
        public new bool MultiLine {
            get {
                return base.MultiLine;
            }
            [param: In]
            set {
                base.MultiLine = value;
            }
        }

        [Browsable(true), DefaultValue((short)(-1))]
        public new bool ParentColor {
            get {
                return base.ParentColor;
            }
            set {
                base.ParentColor = value;
            }
        }

        [Browsable(true), DefaultValue((short)(-1))]
        public new bool ParentCtl3D {
            get {
                return base.ParentCtl3D;
            }
            set {
                base.ParentCtl3D = value;
            }
        }

        [Browsable(true), DefaultValue((short)(-1))]
        public new bool ParentFont {
            get {
                return base.ParentFont;
            }
            set {
                base.ParentFont = value;
            }
        }

        [Browsable(true), DefaultValue((short)(-1))]
        public new bool ParentShowHint {
            get {
                return base.ParentShowHint;
            }
            set {
                base.ParentShowHint = value;
            }
        }

        [Browsable(true)]
        public new TPopupMenu PopupMenu {
            get {
                return base.PopupMenu;
            }
            set {
                base.PopupMenu = value;
            }
        }

        [Browsable(true), DefaultValue((short)0)]
        public new bool ReadOnly {
            get {
                return base.ReadOnly;
            }
            set {
                base.ReadOnly = value;
            }
        }

        public new bool ShowHint {
            get {
                return base.ShowHint;
            }
            set {
                base.ShowHint = value;
            }
        }

        public new bool stored_ShowHint() {
            return base.stored_ShowHint();
        }

        [Browsable(true), DefaultValue((short)(-1))]
        public new TTabOrder TabOrder {
            get {
                return base.TabOrder;
            }
            set {
                base.TabOrder = value;
            }
        }

        [Browsable(true), DefaultValue((short)0)]
        public new bool TabStop {
            get {
                return base.TabStop;
            }
            set {
                base.TabStop = value;
            }
        }

        [Browsable(true), Variant]
        public new object Tag {
            [return: Variant]
            get {
                return base.Tag;
            }
            // Convert.ToInt32 stores a null value as 0 and throws for values it cannot convert, so
            // only integer-convertible tags are kept.
            [param: Variant]
            set {
                base.Tag = Convert.ToInt32(value);
            }
        }

        [Browsable(true)]
        public new int Top {
            get {
                return base.Top;
            }
            set {
                base.Top = value;
            }
        }

        [Browsable(true), DefaultValue((short)0)]
        public new bool Transparent {
            get {
                return base.Transparent;
            }
            set {
                base.Transparent = value;
            }
        }

        [Browsable(true), DefaultValue((short)0)]
        public new bool UseBitmap {
            get {
                return base.UseBitmap;
            }
            set {
                base.UseBitmap = value;
            }
        }

        [Browsable(true), DefaultValue((short)0)]
        public new bool UseFocusColor {
            get {
                return base.UseFocusColor;
            }
            set {
                base.UseFocusColor = value;
            }
        }

        public new bool Visible {
            get {
                return base.Visible;
            }
            set {
                base.Visible = value;
            }
        }

        public new bool stored_Visible() {
            return base.stored_Visible();
        }

        [Browsable(true)]
        public new int Width {
            get {
                return base.Width;
            }
            set {
                base.Width = value;
            }
        }

        /// <summary>
        /// Each Synchronized accessor in this group takes a lock on this instance for the duration
        /// of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnClick() {
            return base.get_OnClick();
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnClick(TNotifyEvent Value) {
            base.set_OnClick(Value);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new bool stored_OnClick() {
            return base.stored_OnClick();
        }

        public new event TNotifyEvent OnClick {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                base.OnClick += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                base.OnClick -= value;
            }
        }

        public new TDragDropEvent OnDragDrop {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnDragDrop;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnDragDrop = value;
            }
        }

        public new TDragOverEvent OnDragOver {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnDragOver;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnDragOver = value;
            }
        }

        public new TEndDragEvent OnEndDrag {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnEndDrag;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnEndDrag = value;
            }
        }

        public new TNotifyEvent OnEnter {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnEnter;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnEnter = value;
            }
        }

        public new TNotifyEvent OnExit {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnExit;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnExit = value;
            }
        }

        public new TKeyEvent OnKeyDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnKeyDown;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnKeyDown = value;
            }
        }

        public new TKeyPressEvent OnKeyPress {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnKeyPress;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnKeyPress = value;
            }
        }

        public new TKeyEvent OnKeyUp {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnKeyUp;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnKeyUp = value;
            }
        }

        public new TMouseEvent OnMouseDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnMouseDown;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnMouseDown = value;
            }
        }

        public new TMouseMoveEvent OnMouseMove {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnMouseMove;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnMouseMove = value;
            }
        }

        public new TMouseEvent OnMouseUp {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnMouseUp;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnMouseUp = value;
            }
        }

        public new TStartDragEvent OnStartDrag {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnStartDrag;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnStartDrag = value;
            }
        }

        /// <summary>
        /// Unlike the other events, this one and OnMouseExit read and write the FOnMouseEnter and
        /// FOnMouseExit fields directly instead of the base property.
        /// </summary>
        public new TNotifyEvent OnMouseEnter {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return FOnMouseEnter;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                FOnMouseEnter = value;
            }
        }

        public new TNotifyEvent OnMouseExit {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return FOnMouseExit;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                FOnMouseExit = value;
            }
        }

        [Browsable(true)]
        public new TBasicAction Action {
            get {
                return base.Action;
            }
            set {
                base.Action = value;
            }
        }

        public new TAnchors Anchors {
            get {
                return base.Anchors;
            }
            set {
                base.Anchors = value;
            }
        }

        public new bool stored_Anchors() {
            return base.stored_Anchors();
        }

        public new TBiDiMode BiDiMode {
            get {
                return base.BiDiMode;
            }
            set {
                base.BiDiMode = value;
            }
        }

        public new bool stored_BiDiMode() {
            return base.stored_BiDiMode();
        }

        [Browsable(true), DefaultValue((short)0)]
        public new TDragKind DragKind {
            get {
                return base.DragKind;
            }
            set {
                base.DragKind = value;
            }
        }

        [Browsable(true)]
        public new TSizeConstraints Constraints {
            get {
                return base.Constraints;
            }
            [param: In]
            set {
                base.Constraints = value;
            }
        }

        [Browsable(true), DefaultValue((short)(-1))]
        public new bool ParentBiDiMode {
            get {
                return base.ParentBiDiMode;
            }
            set {
                base.ParentBiDiMode = value;
            }
        }

        public new TEndDragEvent OnEndDock {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnEndDock;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnEndDock = value;
            }
        }

        public new TStartDockEvent OnStartDock {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get {
                return base.OnStartDock;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                base.OnStartDock = value;
            }
        }

        #region initialization

        /// <summary>
        /// Forces the ZALNETORRadioButton Unit's class constructor to run before this type is first
        /// used.
        /// </summary>
        static TLMDRadioButton() {
            RuntimeHelpers.RunClassConstructor(typeof(Vcl.ZALNETORRadioButton.Unit).TypeHandle);
        }

        #endregion

        /// <summary>
        /// Unchecks every other TLMDRadioButton among Self.Parent's direct controls. Nothing
        /// happens without a parent, and with no child controls Upto is -1 and the loop is skipped.
        /// Upto is raised by one so that the do-while stops after index ControlCount - 1; for
        /// example, 3 controls visit indices 0, 1 and 2.
        /// </summary>
        private static void UncheckSiblings([In] TLMDRadioButton Self) {
            TControl aControl;
            int I, Upto, I_1;
            if (Self.Parent != null) {
                I = 0;
                Upto = Self.Parent.ControlCount - 1;
                I_1 = I;
                if (Upto >= I_1) {
                    Upto = Upto + 1;
                    do {
                        aControl = Self.Parent.get_Controls(I_1);
                        // isSibling has already ensured the cast succeeds, and that Self itself is
                        // skipped.
                        if (Self.isSibling(aControl)) ((aControl as TLMDRadioButton)).SetChecked(false);
                        I_1 = I_1 + 1;
                    } while (!(I_1 == Upto));
                }
            }
        }

        /// <summary>
        /// Draws the themed button part BP_RADIOBUTTON with stateId into FItemPositions.GlyphRect
        /// on the canvas held in b, which DrawGlyph has already set to Target or Canvas.
        /// </summary>
        private static void DrawButtonBackground([In] TLMDRadioButton Self, [In] ref RadioButtonDrawState b, UInt16 stateId) {
            ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiButton], b.tmpCanvas.Handle, (Int32)(ZALNETOR.Vcl.LMDXPStyles.Unit.BP_RADIOBUTTON), unchecked((Int32)(stateId)), Self.FItemPositions.GlyphRect, IntPtr.Zero);
        }

    }
}
