/*
 * Paints and configures a speed button whose face, optional right-hand drop-down section and glyph
 * are drawn through the ZALNETOR drawing helpers. The style and glyph-kind setters update the
 * shared glyph style, the transparency flags and ControlStyle, then raise a change or repaint.
 * Paint reads FStyle, FState, FUsed, FDesign and the XP look to decide how many faces to draw and
 * in which state. CalcRects splits ClientRect into a main area and a section DropDownComboWidth
 * pixels wide, and Paint runs it both before and after drawing the faces. Most public members
 * forward to the base class and differ only in their designer attributes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using Borland.Delphi;
using Borland.Vcl;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Types;

using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
    /// <summary>
    /// Speed button that paints its own face through ZALNETORDrawBtnFaceExt and can split off a
    /// drop-down section of DropDownComboWidth pixels at the right edge while FUsed is set.
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORCustomSpeedButton")]
    public class TLMDCustomSpeedButton : TLMDBaseGraphicButton
    {
        /// <summary>
        /// Starts as gkCustom from the constructor. GetIMLChange, ActionChangeable and IsCustom act
        /// on image-list or action glyphs only while it stays gkCustom.
        /// </summary>
        protected internal TLMDGlyphKind FGlyphKind;
        protected internal TLMDUserButtonStyle FStyle;
        /// <summary>
        /// Set to true by the constructor. At design time, while it is set, Paint draws every face
        /// as bsDown whatever FState holds.
        /// </summary>
        protected internal bool FDesign;
        /// <summary>
        /// Clears the current Glyph only outside form loading, so a glyph read from the stream is
        /// kept when GlyphKind is read after it. Only gkCustom goes back to the image list; the
        /// other kinds request their built-in glyph and repaint.
        /// </summary>
        internal void SetGlyphKind(TLMDGlyphKind aValue)
        {
            if (aValue != FGlyphKind)
            {
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
                {
                    Glyph = null;
                }
                FGlyphKind = aValue;
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
                {
                    if (FGlyphKind == TLMDGlyphKind.gkCustom)
                    {
                        GetIMLChange(null);
                    }
                    else
                    {
                        RequestDefaultGlyph();
                        Invalidate();
                    }
                }
            }
        }

        internal void SetStyle(TLMDUserButtonStyle aValue)
        {
            if (aValue != FStyle)
            {
                // Style ordinals 5, 6 and 7 give the glyph gsUncolorMain, and every other ordinal
                // gives gsNormal. For example, ordinal 6 uncolors the glyph and ordinal 8 does
                // not.
                if ((int)aValue < 5 || (int)aValue >= 8)
                {
                    TLMDGlyph glyph = FGlyph as TLMDGlyph;
                    glyph.Style = TLMDGlyphStyle.gsNormal;
                }
                else
                {
                    TLMDGlyph glyph = FGlyph as TLMDGlyph;
                    glyph.Style = TLMDGlyphStyle.gsUncolorMain;
                }
                // The button becomes transparent and loses csOpaque when the new ordinal is 7 or
                // 8, when the new style is ubsOptionSet, or when the XP look is in use.
                if ((int)aValue >= 7 && ((int)aValue < 9 || aValue == TLMDUserButtonStyle.ubsOptionSet) || UseXP())
                {
                    FTransparent = true;
                    ControlStyle = ControlStyle & ~(TControlStyle.csOpaque);
                }
                else
                {
                    // Opacity is restored only when the old style was one of those transparent
                    // styles. Moving between two other styles leaves FTransparent and csOpaque as
                    // they are.
                    TLMDUserButtonStyle oldStyle = FStyle;
                    if ((int)oldStyle >= 7 && ((int)oldStyle < 9 || oldStyle == TLMDUserButtonStyle.ubsOptionSet))
                    {
                        FTransparent = false;
                        ControlStyle = ControlStyle | TControlStyle.csOpaque;
                    }
                }
                // FStyle is assigned only after the branch above, because that branch has to read
                // the old style.
                FStyle = aValue;
                base.GetChange(null);
            }
        }

        /// <summary>
        /// Reads the streamed "Style" value through ZALNETORButtonReadExtStyle, which can also give
        /// back an XP flag. CtlXP is assigned only when that flag differs, so no needless change is
        /// raised.
        /// </summary>
        internal void ReadExtStyle(TReader Reader)
        {
            // The current value is passed in as the ref argument, so it comes back unchanged when
            // the stream holds no XP flag.
            bool ctlXP = CtlXP;
            ZALNETOR.Vcl.Units.ZALNETORButtonBase.ZALNETORButtonReadExtStyle(Reader, ref FStyle, ref ctlXP);
            if (ctlXP != CtlXP)
            {
                CtlXP = ctlXP;
            }
        }

        /// <summary>
        /// For style ordinals of 3 and up other than ubsThinRaised, ubsListButtonGlyph maps to
        /// biDropDownButton, ubsToolButton falls through to biPushButton, and any other style maps
        /// to biToolBarButton. Every remaining style maps to biPushButton. Paint passes this item
        /// to the theme service on each face it draws.
        /// </summary>
        protected internal TLMDThemedItem GetXPThemedClass()
        {
            TLMDThemedItem result;
            TLMDUserButtonStyle style = Style;
            if ((int)style >= 3 && style != TLMDUserButtonStyle.ubsThinRaised)
            {
                if (style == TLMDUserButtonStyle.ubsListButtonGlyph)
                {
                    result = TLMDThemedItem.biDropDownButton;
                    return result;
                }
                if (style != TLMDUserButtonStyle.ubsToolButton)
                {
                    result = TLMDThemedItem.biToolBarButton;
                    return result;
                }
            }
            result = TLMDThemedItem.biPushButton;
            return result;

        }
        /// <summary>
        /// Paint fetches the theme on every call, so repainting is enough to pick up a new theme.
        /// </summary>
        protected internal override void DoThemeChanged()
        {
            base.DoThemeChanged();
            this.Invalidate();
        }
        protected internal override void SetParent(TWinControl AParent)
        {
            base.SetParent(AParent);

        }
        /// <summary>
        /// Always reports XP support, whatever the style.
        /// </summary>
        protected internal override bool ControlSupportsXP()
        {
            bool result = true;
            return result;
        }
        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);
            // The writer is null, so this hook only reads. It sends streamed "Style" values
            // through ReadExtStyle.
            Filer.DefineProperty("Style", new TReaderProc(this.ReadExtStyle), null, false);
        }
        /// <summary>
        /// Changes only the glyph style and repaints. It bypasses SetStyle, so FStyle and the
        /// transparency settings stay as they are.
        /// </summary>
        protected internal void SetUnColorMain(bool aValue)
        {
            if (aValue)
            {
                TLMDGlyph glyph = FGlyph as TLMDGlyph;
                glyph.Style = TLMDGlyphStyle.gsUncolorMain;
            }
            else
            {
                TLMDGlyph glyph = FGlyph as TLMDGlyph;
                glyph.Style = TLMDGlyphStyle.gsNormal;
            }
            Invalidate();

        }
        protected internal bool GetUnColorMain()
        {
            // This also returns true after SetStyle has chosen a style with ordinal 5 to 7,
            // because SetStyle sets the same glyph style.
            bool result = (FGlyph as TLMDGlyph).Style == TLMDGlyphStyle.gsUncolorMain;
            return result;

        }
        protected internal override bool ActionChangeable()
        {
            // Actions may replace the glyph only for gkCustom, so a built-in glyph kind keeps its
            // bitmap.
            bool result = FGlyphKind == TLMDGlyphKind.gkCustom;
            return result;
        }
        protected internal override bool IsCustom()
        {
            bool result;
            // True only for gkCustom and only while IMLEmpty reports true. A non-empty image list
            // makes the result false.
            result = FGlyphKind == TLMDGlyphKind.gkCustom;
            if (result)
            {
                if (!IMLEmpty())
                {
                    result = false;
                }
            }
            return result;
        }
        protected internal override bool IsHotState()
        {
            int b;
            // The button counts as hot-capable when its glyph is drawn uncolored or when the XP
            // look is on.
            if ((FGlyph as TLMDGlyph).Style == TLMDGlyphStyle.gsUncolorMain || UseXP())
            {
                b = 1;
            }
            else
            {
                b = 0;
            }
            bool result = b != 0;
            return result;
        }
        protected internal override bool IsHotOptionsetMode()
        {
            bool result;
            int c = 0;
            // The result can be true only in bsExclusive, and then only for style ordinals 11 and
            // 12 or under the XP look. Paint uses it to draw the face hot from the real cursor
            // position.
            if (FState == TLMDButtonState.bsExclusive)
            {
                TLMDUserButtonStyle style = FStyle;
                if (((int)style >= 11 && (int)style < 13) || UseXP())
                {
                    c = 1;
                }
            }
            result = c != 0;
            return result;
        }
        protected internal override bool RepaintOnMouse()
        {
            bool result;
            TLMDUserButtonStyle style = Style;
            int c;
            // Repaints on mouse movement for ordinals 3 to 8 and 11 to 13, or under the XP look.
            // For example, ordinal 9 without XP returns false.
            if (((int)style >= 3 && (int)style < 9) || ((int)style >= 11 && (int)style < 14) || UseXP())
            {
                c = 1;
            }
            else
            {
                c = 0;
            }
            result = c != 0;
            return result;
        }
        protected internal override void GetIMLChange(object Sender)
        {
            // Image-list changes are ignored for built-in glyph kinds, so they cannot overwrite
            // the built-in glyph. SetGlyphKind calls this with null when switching back to
            // gkCustom.
            if (FGlyphKind == TLMDGlyphKind.gkCustom)
            {
                base.GetIMLChange(Sender);
            }
        }
        protected internal override void Paint()
        {
            p data = default(p);

            // Nothing is drawn while the control is being created, while the form is loading, or
            // while the button is invisible.
            if (((ControlState & TControlState.csCreating) != 0) || ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != 0) || !Visible)
            {
                return;
            }
            // ti is the bevel width for the current style and state. Later it shrinks the content
            // rect, and in CalcRects it widens the main area by one pixel when it is above 1.
            data.ti = ZALNETOR.Vcl.Units.ZALNETORButtonBase.ZALNETORGetButtonBevel(FStyle, FState);
            data.aRect = ClientRect;
            // When transparent, the background is copied through BackDrawArea only if
            // CheckOptimized allows it. Otherwise the whole client rect is filled with Color.
            if (this.isTransparentSet())
            {
                if (this.CheckOptimized())
                {
                    BackDrawArea(Canvas, data.aRect, Borland.Vcl.Types.Unit.Point(0, 0), 0);
                }
            }
            else
            {
                Canvas.Brush.Color = Color;
                Canvas.Brush.Style = TBrushStyle.bsSolid;
                Canvas.FillRect(data.aRect);
            }
            // This first split gives aRect and bRect for the face drawing. ti is already set at
            // this point, so the extra pixel from CalcRects applies.
            CalcRects(this, ref data);
            // Starts at 5. Paint adds 64 when FState is bsDown, 512 under the XP look, 128 for a
            // split main face and 256 for the drop-down face. The same value is then passed to the
            // text-and-glyph drawing.
            ushort Flags = 5;
            if (FState == TLMDButtonState.bsDown)
            {
                Flags |= 64;
            }
            bool FXPLook = UseXP();
            if (FXPLook)
            {
                Flags |= 512;
            }
            // Design-time path. Both faces are forced to bsDown so the button is visible on the
            // designer surface.
            if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != 0) && FDesign)
            {
                ZALNETORGraphUtils.ZALNETORDrawBtnFaceExt(Parent, Canvas, MouseOver, ref data.aRect, FStyle, TLMDButtonState.bsDown, Flags, Color, LMDXPThemeManager.ZALNETORThemeService().get_Theme(GetXPThemedClass()));
                if (FUsed)
                {
                    // The drop-down face reuses aRect because ZALNETORDrawBtnFaceExt takes the
                    // rect by reference. Both 256 and 128 are set for this face.
                    data.aRect = data.bRect;
                    Flags |= 256 | 128;
                    ZALNETORGraphUtils.ZALNETORDrawBtnFaceExt(Parent, Canvas, MouseOver, ref data.aRect, FStyle, TLMDButtonState.bsDown, Flags, Color, LMDXPThemeManager.ZALNETORThemeService().get_Theme(GetXPThemedClass()));
                    TLMDUserButtonStyle style = FStyle;
                    if (style != TLMDUserButtonStyle.ubsListButtonGlyph)
                    {
                        if (!(FXPLook) || !(ZALNETOR.Vcl.Units.ZALNETORButtonBase.ZALNETORIsXPToolButton(FStyle)))
                        {
                            // Centres a 3-pixel triangle in the drop-down section. With
                            // DropDownComboWidth 12 and Height 22, x is bRect.Left + 4 and y is 9.
                            // The triangle is skipped for ubsListButtonGlyph and for XP
                            // tool-button styles.
                            ZALNETORUtils.ZALNETORDrawTriangle(Canvas, data.bRect.Left + (DropDownComboWidth - 3) / 2, (Height - 3) / 2, 3, 0, true, Enabled);
                        }
                    }
                }
            }
            else if (FUsed)
            {
                TLMDButtonState aState;

                // Main half. When only the combo part is down, the main face is drawn as bsDown
                // for XP tool-button styles and as bsUp otherwise. In any other state it uses
                // FState.
                if (FState != TLMDButtonState.bsComboDown)
                {
                    aState = FState;
                }
                else if (ZALNETOR.Vcl.Units.ZALNETORButtonBase.ZALNETORIsXPToolButton(FStyle))
                {
                    aState = TLMDButtonState.bsDown;
                }
                else
                {
                    aState = TLMDButtonState.bsUp;
                }
                Flags |= 128;
                // The main face is hot when it is drawn down or when the mouse is over the button.
                ZALNETORGraphUtils.ZALNETORDrawBtnFaceExt(Parent, Canvas, aState == TLMDButtonState.bsDown || MouseOver, ref data.aRect, FStyle, aState, Flags, Color, LMDXPThemeManager.ZALNETORThemeService().get_Theme(GetXPThemedClass()));
                // Drop-down half. bsDropDownOpen maps to bsDown or bsUp by the same rule. This
                // face is hot only when drawn down; MouseOver is not consulted.
                if (FState != TLMDButtonState.bsDropDownOpen)
                {
                    aState = FState;
                }
                else if (ZALNETOR.Vcl.Units.ZALNETORButtonBase.ZALNETORIsXPToolButton(FStyle))
                {
                    aState = TLMDButtonState.bsDown;
                }
                else
                {
                    aState = TLMDButtonState.bsUp;
                }
                data.aRect = data.bRect;
                // 256 is added on top of the 128 already set for the main face.
                Flags |= 256;
                ZALNETORGraphUtils.ZALNETORDrawBtnFaceExt(Parent, Canvas, aState == TLMDButtonState.bsDown, ref data.aRect, FStyle, aState, Flags, Color, LMDXPThemeManager.ZALNETORThemeService().get_Theme(GetXPThemedClass()));
                TLMDUserButtonStyle style = FStyle;
                if (style != TLMDUserButtonStyle.ubsListButtonGlyph)
                {
                    if (!(FXPLook) || !(ZALNETOR.Vcl.Units.ZALNETORButtonBase.ZALNETORIsXPToolButton(FStyle)))
                    {
                        ZALNETORUtils.ZALNETORDrawTriangle(Canvas, data.bRect.Left + (DropDownComboWidth - 3) / 2, (Height - 3) / 2, 3, 0, true, Enabled);
                    }
                }
            }
            else if (IsHotOptionsetMode() && IsCursorOverSelf(this))
            {
                // An exclusive option-set button under the real cursor is drawn hot even when
                // MouseOver is false. IsCursorOverSelf does the hit test.
                ZALNETORGraphUtils.ZALNETORDrawBtnFaceExt(Parent, Canvas, true, ref data.aRect, FStyle, FState, Flags, Color, LMDXPThemeManager.ZALNETORThemeService().get_Theme(GetXPThemedClass()));
            }
            else
            {
                // Single-face path, hot state taken from MouseOver.
                ZALNETORGraphUtils.ZALNETORDrawBtnFaceExt(Parent, Canvas, MouseOver, ref data.aRect, FStyle, FState, Flags, Color, LMDXPThemeManager.ZALNETORThemeService().get_Theme(GetXPThemedClass()));
            }
            // The rects are recomputed because ZALNETORDrawBtnFaceExt takes aRect by reference and
            // may have changed it.
            CalcRects(this, ref data);
            // Shrinks the content rect by the bevel on each side. For example, ti 2 on an unsplit
            // 23x22 button leaves 19x18.
            Borland.Vcl.Units.Windows.InflateRect(ref data.aRect, -data.ti, -data.ti);
            // Content shifts by 1,1 for state ordinals 3 and 4, or for bsComboDown without a
            // split. When FUsed is set and only the combo part is down, the caption stays in
            // place.
            if (!FUsed || FUsed && FState != TLMDButtonState.bsComboDown)
            {
                TLMDButtonState state = FState;
                if ((int)state >= 3 && (int)state < 5 || state == TLMDButtonState.bsComboDown)
                {
                    Borland.Vcl.Units.Windows.OffsetRect(ref data.aRect, 1, 1);
                }
            }
            // ubsListButtonGlyph draws no glyph or caption. Without the XP look it gets only an
            // arrow; with the XP look nothing more is drawn.
            if (FStyle != TLMDUserButtonStyle.ubsListButtonGlyph)
            {
                DrawGlyphAndText(Canvas, data.aRect);
            }
            else if (!(FXPLook))
            {
                // A temporary layout with an arrow and empty text. The finally block frees it even
                // if drawing throws.
                TLMDButtonLayout layout = new TLMDButtonLayout(null);
                try
                {
                    layout.Arrow = true;
                    layout.ArrowSize = TLMDDDArrowSize.szThird;
                    layout.ArrowIndent = -1;
                    ZALNETORGraphUtils.ZALNETORDrawTextAndGlyph(Canvas, "", FontFX, data.aRect, null, null, layout, false, false, false, TLMDDrawTextStyles.tsCountEllipsis | ((Enabled) ? TLMDDrawTextStyles.tsEnabled : TLMDDrawTextStyles.tsDisabled), Flags);
                }
                finally
                {
                    layout.Free();
                }
            }

        }
        /// <summary>
        /// Sets NumGlyphs to ng1 before assigning, so the built-in bitmap is taken as a single
        /// image. The temporary bitmap filled for FGlyphKind is freed in finally.
        /// </summary>
        protected internal void RequestDefaultGlyph()
        {
            Borland.Vcl.Graphics.TBitmap aGlyph = new Borland.Vcl.Graphics.TBitmap();
            try
            {
                NumGlyphs = TLMDNumGlyphs.ng1;
                ZALNETOR.Vcl.Units.ZALNETORBase.ZALNETORGetGlyphKind(aGlyph, FGlyphKind);
                Glyph = aGlyph;
            }
            finally
            {
                aGlyph.Free();
            }
        }
        /// <summary>
        /// Kept protected internal here. TLMDSpeedButton redeclares it as public but hides it from
        /// the browser.
        /// </summary>
        protected internal bool Transparent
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
        protected internal bool Design { get { bool ret = FDesign; return ret; } set { FDesign = value; } }
        /// <summary>
        /// The defaults are a 23x22 opaque button that captures the mouse, ubsThickRaised style, a
        /// gkCustom glyph, design-time pressed drawing through FDesign, and FXP set.
        /// </summary>
        public TLMDCustomSpeedButton(System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
            FXP = true;
            base.ControlStyle = TControlStyle.csCaptureMouse | TControlStyle.csDoubleClicks | TControlStyle.csOpaque | TControlStyle.csReplicatable;
            AllowMouseOver = true;
            FStyle = TLMDUserButtonStyle.ubsThickRaised;
            FAllowTransparency = false;
            base.Width = 23;
            base.Height = 22;
            FGlyphKind = TLMDGlyphKind.gkCustom;
            FDesign = true;
        }
        public override void Destroy()
        {
            // The Disposed_ guard makes a second Destroy call a no-op.
            if (!(Disposed_))
            {
                base.Destroy();
                Disposed_ = true;
            }
        }
        /// <summary>
        /// Public entry to StateChange. ForceUpdate defaults to false.
        /// </summary>
        public void DoStateChange(TLMDButtonState NewState, [DefaultParameterValue(false)]bool ForceUpdate)
        {
            StateChange(NewState, ForceUpdate);
        }

        [System.ComponentModel.Browsable(false)]
        public TLMDGlyphKind GlyphKind { get { TLMDGlyphKind ret = FGlyphKind; return ret; } set { SetGlyphKind(value); } }

        [SpecialName]
        public TLMDUserButtonStyle get_Style()
        {
            TLMDUserButtonStyle result = this.FStyle;
            return result;
        }

        [SpecialName]
        public void set_Style(TLMDUserButtonStyle aValue)
        {
            SetStyle(aValue);
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool stored_Style()
        {
            bool result = false;
            return result;
        }

        [System.ComponentModel.Browsable(false)]
        public TLMDUserButtonStyle ButtonStyle { get { TLMDUserButtonStyle ret = FStyle; return ret; } set { SetStyle(value); } }
        [System.ComponentModel.Browsable(false)]
        public bool UnColorMain { get { bool ret = GetUnColorMain(); return ret; } set { SetUnColorMain(value); } }

        /// <summary>
        /// Redeclared only to change designer attributes. Get and set go straight to the base, as
        /// do the pass-through members below.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public new TLMDButtonLayout ButtonLayout
        {
            get
            {
                return base.ButtonLayout;
            }
            set
            {
                base.ButtonLayout = value;
            }
        }
        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)-1)]
        public new bool CtlXP
        {
            get
            {
                return base.CtlXP;
            }
            set
            {
                base.CtlXP = value;
            }
        }
        [System.ComponentModel.DefaultValue(-16777207), System.ComponentModel.Browsable(true)]
        public new TColor EnterColor { get { TColor ret = base.EnterColor; return ret; } set { base.EnterColor = value; } }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public new bool EnterColorChange
        {
            get
            {
                return base.EnterColorChange;
            }
            set
            {
                base.EnterColorChange = value;
            }
        }

        [SpecialName]
        public new TCustomImageList get_ImageList()
        {
            TCustomImageList result = base.ImageList;
            return result;
        }

        [SpecialName]
        public new void set_ImageList(TCustomImageList aValue)
        {
            base.ImageList = aValue;
        }

        public new bool stored_ImageList()
        {
            bool result = base.stored_ImageList();
            return result;
        }

        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue(0)]
        public new int ImageIndex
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

        [System.ComponentModel.DefaultValue(0), System.ComponentModel.Browsable(true)]
        public new int ListIndex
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
        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)1)]
        public new TLMDNumGlyphs NumGlyphs
        {
            get
            {
                return base.NumGlyphs;
            }
            set
            {
                base.NumGlyphs = value;
            }
        }

        [SpecialName]
        public new TBitmap get_Glyph()
        {
            TBitmap result = base.Glyph;
            return result;
        }

        [SpecialName]
        public new void set_Glyph(TBitmap aValue)
        {
            base.Glyph = aValue;
        }
        public new bool stored_Glyph()
        {
            bool result = base.stored_Glyph();
            return result;
        }

        [SpecialName]
        public new TFont get_Font()
        {
            TFont result = base.Font;
            return result;
        }

        [SpecialName]
        public new void set_Font(TFont Value)
        {
            base.Font = Value;
        }
        public new bool stored_Font()
        {
            bool result = base.stored_Font();
            return result;
        }
        [System.ComponentModel.Browsable(true)]
        public new TLMDFxCaption FontFX
        {
            get
            {
                return base.FontFX;
            }
            set
            {
                base.FontFX = value;
            }
        }
        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)0)]
        public new bool RepeatedClick
        {
            get
            {
                return base.RepeatedClick;
            }
            set
            {
                base.RepeatedClick = value;
            }
        }
        [System.ComponentModel.DefaultValue((short)100), System.ComponentModel.Browsable(true)]
        public new ushort RepeatingInterval
        {
            get
            {
                return base.RepeatingInterval;
            }
            set
            {
                base.RepeatingInterval = value;
            }
        }
        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)500)]
        public new ushort RepeatingDelay
        {
            get
            {
                return base.RepeatingDelay;
            }
            set
            {
                base.RepeatingDelay = value;
            }
        }
        [System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue((short)-1)]
        public new bool UseCaption
        {
            get
            {
                return base.UseCaption;
            }
            set
            {
                base.UseCaption = value;
            }
        }

        /// <summary>
        /// The accessors and the event below are synchronized on this instance and only forward to
        /// the base handler.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public new TNotifyEvent get_OnDropDown()
        {
            TNotifyEvent result = base.get_OnDropDown();
            return result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public new void set_OnDropDown(TNotifyEvent Value)
        {
            base.set_OnDropDown(Value);
        }

        public new event TNotifyEvent OnDropDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                base.OnDropDown += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                base.OnDropDown -= value;
            }
        }

        static TLMDCustomSpeedButton()
        {
            // Runs the class constructor of ZALNETORCustomSpeedButton before this type is first
            // used.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomSpeedButton).TypeHandle);
        }

        /// <summary>
        /// Without FUsed, aRect is the whole client rect and bRect is left as it was. For example,
        /// with width 23, DropDownComboWidth 12 and ti 2, bRect spans 11 to 23 and aRect.Right
        /// becomes 12.
        /// </summary>
        private static void CalcRects([In] TLMDCustomSpeedButton Self, [In] ref p rects)
        {
            rects.aRect = Self.ClientRect;
            if (Self.FUsed)
            {
                rects.bRect = Borland.Vcl.Types.Unit.Rect(rects.aRect.Right - Self.DropDownComboWidth, rects.aRect.Top, rects.aRect.Right, rects.aRect.Bottom);
                rects.aRect.Right = rects.bRect.Left;
                if (rects.ti > 1)
                {
                    rects.aRect.Right++;
                }
            }
        }

        private static bool IsCursorOverSelf([In] TLMDCustomSpeedButton Self)
        {
            bool _result = false;
            // Returns false without a parent. Otherwise it converts the screen cursor position to
            // parent client coordinates and checks that the control found there is this button, so
            // a sibling on top gives false.
            if (Self.Parent != null)
            {
                TPoint pt;
                Borland.Vcl.Units.Windows.GetCursorPos(out pt);
                pt = Self.Parent.ScreenToClient(pt);
                if ((object)Self.Parent.ControlAtPos(pt, false, false, false) == Self)
                {
                    _result = true;
                }
            }
            return _result;
        }
    }
}
