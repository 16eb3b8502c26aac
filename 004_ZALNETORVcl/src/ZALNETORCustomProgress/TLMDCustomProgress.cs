/*
 * A progress meter built on TLMDBaseMeter that paints its filled region in one of several styles:
 * a solid colored bar with an optional frame, a row of separate small segments, a handler-drawn
 * bar, or a themed XP bar. Setters for style, bar color and frame store the new value and
 * invalidate only on a real change. The small-bar settings object belongs to the control: the
 * constructor creates it and routes its change notification to GetChange, and Destroy frees it.
 * CorrectBounds resizes the control so that whole segments fit, and DrawBar picks the style that
 * will actually be painted and paints it. Most remaining members republish inherited properties
 * and events.
 */
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Menus;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.Graphics;
using ZALNETOR.Vcl.ZALNETORBevel;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORBaseMeter;
using ZALNETOR.Vcl.ZALNETORSmallBar;
using ZALNETOR.Vcl.LMDXPThemeManager;
using static ZALNETOR.Vcl.ZALNETORClass.Unit;
using static ZALNETOR.Vcl.LMDXPThemeManager.Unit;
using static ZALNETOR.Vcl.LMDXPStyles.Unit;
using static ZALNETOR.Vcl.ZALNETORGraphUtils.Unit;
using System;
using System.ComponentModel;

namespace ZALNETOR.Vcl.ZALNETORCustomProgress {
    /// <summary>
    /// The bar color and frame matter only to the solid pgBar style, the small-bar settings only to
    /// the segment styles, and each of the two handlers is called from a single DrawBar branch.
    /// </summary>
    public class TLMDCustomProgress : TLMDBaseMeter {
        internal TColor FBarColor;
        internal TLMDBorderStyle FBar3D;
        /// <summary>
        /// Created in the constructor and freed in Destroy; assigning SmallBar copies settings into
        /// this instance instead of replacing the reference.
        /// </summary>
        internal TLMDSmallBar FSmBar;
        internal TLMDProgressStyle FStyle;
        internal TLMDProgressPaintEvent FOnPaint;
        internal TLMDProgressColorEvent FOnColor;

        /// <summary>
        /// A repaint is requested only when the color really changes and the solid pgBar style is
        /// selected, because only that branch of DrawBar paints with FBarColor.
        /// </summary>
        internal void SetBarColor(TColor aColor) {
            if (FBarColor != aColor) {
                FBarColor = aColor;
                if (Style == TLMDProgressStyle.pgBar) {
                    InvalidateControl();
                }
            }
        }

        /// <summary>
        /// Same rule as SetBarColor: the frame style is drawn only by the pgBar branch, so other
        /// styles skip the invalidate.
        /// </summary>
        internal void SetBar3D(TLMDBorderStyle aValue) {
            if (FBar3D != aValue) {
                FBar3D = aValue;
                if (Style == TLMDProgressStyle.pgBar) {
                    InvalidateControl();
                }
            }
        }

        /// <summary>
        /// Copies the settings through Assign, so the control keeps its own instance and never
        /// holds the caller's object.
        /// </summary>
        internal void SetSmBarOptions(TLMDSmallBar aValue) {
            FSmBar.Assign(aValue);
        }

        /// <summary>
        /// While the component is streaming in (csLoading), Delta is not recomputed, so a Delta
        /// value loaded from the form is not overwritten by the style change.
        /// </summary>
        internal void SetStyle(TLMDProgressStyle aValue) {
            if (FStyle != aValue) {
                FStyle = aValue;
                if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0) {
                    switch (FStyle) {
                        case TLMDProgressStyle.pgSmallBar:
                        case TLMDProgressStyle.pgSmallBarColor:
                            // Integer division: 10 segments give 100/10/2 = 5, 30 segments give
                            // 3/2 = 1, and more than 50 segments give 0.
                            SetDelta((byte)(100 / FSmBar.BarCount / 2));
                            break;
                    }
                }

                InvalidateControl();
            }
        }

        /// <summary>
        /// Reports, with no condition, that this control can paint with XP themes.
        /// </summary>
        protected internal override bool ControlSupportsXP() {
            return true;
        }

        /// <summary>
        /// Makes a small-bar control exactly as long as its segments need when SmallBar.AutoSize is
        /// on. Returns true only when Width or Height was changed. After a change FUpdate is true,
        /// and while it stays true this method does nothing and returns false.
        /// </summary>
        protected internal override bool CorrectBounds() {
            bool corrected = false;
            if (!FUpdate && !IsUpdating()) {
                // Aligned controls are left alone, because alignment decides their size; the style
                // test uses the enum range from pgSmallBar to pgSmallBarColor.
                if (FStyle >= TLMDProgressStyle.pgSmallBar && FStyle <= TLMDProgressStyle.pgSmallBarColor && Align == TAlign.alNone && FSmBar.AutoSize) {
                    TLMDSmallBar smbar = FSmBar;
                    switch (Direction) {
                        case TLMDMeterDirection.mdHorizontal:
                        case TLMDMeterDirection.mdHorizontalReverse:
                            // Each segment takes its spacing plus its extent, and one more spacing
                            // and both bevels are added. Example: 10 bars, HSpace 2, extent 8,
                            // DblBevelExt 4 gives 10*(2+8)+2+4 = 106.
                            int dblSpace = smbar.BarCount * (smbar.HSpace + smbar.GetBarExtend(Direction, Width - DblBevelExt(), Height - DblBevelExt())) + smbar.HSpace + DblBevelExt();
                            if (Width != dblSpace) {
                                Width = dblSpace;
                                corrected = true;
                            }

                            break;
                        case TLMDMeterDirection.mdVerticalReverse:
                        case TLMDMeterDirection.mdVertical:
                            // Same formula along the vertical axis, using VSpace and changing
                            // Height.
                            dblSpace = smbar.BarCount * (smbar.VSpace + smbar.GetBarExtend(Direction, Width - DblBevelExt(), Height - DblBevelExt())) + smbar.VSpace + DblBevelExt();
                            if (Height != dblSpace) {
                                Height = dblSpace;
                                corrected = true;
                            }

                            break;
                    }
                }

                FUpdate = corrected;
            }

            return corrected;
        }

        protected internal override void Loaded() {
            base.Loaded();
        }

        /// <summary>
        /// Paints the meter's filled part. dest is filled in the pgBar style and gives the segment
        /// top, aRect is the area the segments are laid out in, and notDest is only passed on to
        /// DrawCaption or the paint handler.
        /// </summary>
        protected internal override void DrawBar(TCanvas aCanvas, TRect dest, TRect notDest, TRect aRect) {
            TLMDProgressStyle style = FStyle;
            // The style used for drawing can differ from FStyle. An active XP theme forces the
            // themed bar, and pgXPBar without application XP themes falls back to plain small
            // segments. FStyle itself is not changed.
            if (UseXP()) {
                style = TLMDProgressStyle.pgXPBar;
            } else if (style == TLMDProgressStyle.pgXPBar && !ZALNETORApplication.UseXPThemes) {
                style = TLMDProgressStyle.pgSmallBar;
            }

            switch (style) {
                case TLMDProgressStyle.pgBar:
                    aCanvas.Brush.Style = TBrushStyle.bsSolid;
                    aCanvas.Brush.Color = FBarColor;
                    aCanvas.FillRect(dest);
                    // The frame is skipped when Position is zero. dest is passed by reference, so
                    // any change the frame routine makes reaches DrawCaption.
                    if (Position != 0) {
                        ZALNETORDrawStdFrame(aCanvas, ref dest, FBar3D, 0);
                    }

                    DrawCaption(aCanvas, dest, notDest, aRect, true, FBarColor);
                    break;
                case TLMDProgressStyle.pgSmallBar:
                case TLMDProgressStyle.pgSmallBarColor:
                    TLMDSmallBar smbar = FSmBar;
                    // Segment length is measured from aRect, the same area the segments are then
                    // laid out in.
                    int extend = FSmBar.GetBarExtend(Direction, (aRect.Right - aRect.Left), (aRect.Bottom - aRect.Top));
                    // Converts the draw value to a number of lit segments. Example: 45 with 10
                    // bars gives 4.5, which Math.Round's default round-half-to-even turns into 4;
                    // 55 gives 5.5, which becomes 6.
                    ushort toDisplay = (ushort)Math.Round((double)GetDrawValue() * 0.01 * smbar.BarCount);
                    aCanvas.Brush.Style = TBrushStyle.bsSolid;
                    aCanvas.Brush.Color = smbar.BarColor;
                    // When no segment length fits, one block inset by the spacing is filled
                    // instead of separate segments.
                    if (extend == 0) {
                        aCanvas.FillRect(Borland.Vcl.Types.Unit.Rect(dest.Left + smbar.HSpace, dest.Top + smbar.VSpace, dest.Right - smbar.HSpace, dest.Bottom - smbar.VSpace));
                    } else {
                        TColor aiBarColor;
                        int lastBar = toDisplay - 1;
                        int b = 0;
                        // If toDisplay is 0, lastBar is -1 and no segment is drawn.
                        if (b <= lastBar) {
                            int barLimit = lastBar + 1;
                            do {
                                // FStyle is tested rather than the effective style, so a pgXPBar
                                // control that fell back to segments never calls the color
                                // handler. Each call starts from BarColor, so a handler sees the
                                // base color and not the previous segment's. The index is cast to
                                // byte.
                                if (FStyle == TLMDProgressStyle.pgSmallBarColor && FOnColor != null) {
                                    aiBarColor = smbar.BarColor;
                                    FOnColor(this, (byte)b, ref aiBarColor);
                                    aCanvas.Brush.Color = aiBarColor;
                                }

                                switch (Direction) {
                                    case TLMDMeterDirection.mdHorizontal:
                                        // Segment b runs from Left+b*(extent+HSpace)+HSpace to
                                        // Left+(b+1)*(extent+HSpace). With extent 8 and HSpace 2:
                                        // b=0 covers 2..10 and b=1 covers 12..20.
                                        aCanvas.FillRect(Borland.Vcl.Types.Unit.Rect(aRect.Left + b * (extend + smbar.HSpace) + smbar.HSpace, dest.Top + smbar.VSpace, aRect.Left + (b + 1) * (extend + smbar.HSpace), aRect.Bottom - smbar.VSpace));
                                        break;
                                    case TLMDMeterDirection.mdHorizontalReverse:
                                        // The mirrored index BarCount-b-1 makes filling start at
                                        // the right edge.
                                        aCanvas.FillRect(Borland.Vcl.Types.Unit.Rect(aRect.Left + (smbar.BarCount - b - 1) * (extend + smbar.HSpace) + smbar.HSpace, dest.Top + smbar.VSpace, aRect.Left + (smbar.BarCount - b) * (extend + smbar.HSpace), aRect.Bottom - smbar.VSpace));
                                        break;
                                    case TLMDMeterDirection.mdVerticalReverse:
                                        // In mdVerticalReverse, segments fill from the top
                                        // downward.
                                        aCanvas.FillRect(Borland.Vcl.Types.Unit.Rect(aRect.Left + smbar.HSpace, aRect.Top + b * (extend + smbar.VSpace) + smbar.VSpace, aRect.Right - smbar.HSpace, aRect.Top + (b + 1) * (extend + smbar.VSpace)));
                                        break;
                                    case TLMDMeterDirection.mdVertical:
                                        // In mdVertical, the mirrored index fills from the bottom
                                        // upward.
                                        aCanvas.FillRect(Borland.Vcl.Types.Unit.Rect(aRect.Left + smbar.HSpace, aRect.Top + (smbar.BarCount - b - 1) * (extend + smbar.VSpace) + smbar.VSpace, aRect.Right - smbar.HSpace, aRect.Top + (smbar.BarCount - b) * (extend + smbar.VSpace)));
                                        break;
                                }
                                b++;
                            } while (b != barLimit);
                        }
                    }

                    // The caption is drawn with the segment color.
                    DrawCaption(aCanvas, dest, notDest, aRect, true, FSmBar.BarColor);
                    break;
                case TLMDProgressStyle.pgOwnerDraw:
                    // With no handler, nothing is painted in this style, and no caption is drawn
                    // in this branch.
                    if (FOnPaint != null) {
                        FOnPaint(this, aCanvas, dest, notDest, aRect);
                    }

                    break;
                case TLMDProgressStyle.pgXPBar:
                    // Both horizontal directions use one theme part and both vertical directions
                    // another, always with state 0. No caption is drawn in this branch.
                    switch (Direction) {
                        case TLMDMeterDirection.mdHorizontal:
                            DrawThemeBackground(ZALNETORThemeService()[TLMDThemedItem.tiProgress], aCanvas.Handle, 3, 0, dest, IntPtr.Zero);
                            break;
                        case TLMDMeterDirection.mdHorizontalReverse:
                            DrawThemeBackground(ZALNETORThemeService()[TLMDThemedItem.tiProgress], aCanvas.Handle, 3, 0, dest, IntPtr.Zero);
                            break;
                        case TLMDMeterDirection.mdVerticalReverse:
                            DrawThemeBackground(ZALNETORThemeService()[TLMDThemedItem.tiProgress], aCanvas.Handle, 4, 0, dest, IntPtr.Zero);
                            break;
                        case TLMDMeterDirection.mdVertical:
                            DrawThemeBackground(ZALNETORThemeService()[TLMDThemedItem.tiProgress], aCanvas.Handle, 4, 0, dest, IntPtr.Zero);
                            break;
                    }

                    break;
            }
        }

        /// <summary>
        /// Receives change notifications from the small-bar settings (wired in the constructor) and
        /// hands them to the base meter.
        /// </summary>
        protected internal override void GetChange(object Sender) {
            base.GetChange(Sender);
        }

        /// <summary>
        /// Style is set through the field, not SetStyle, so Delta stays 1 instead of being derived
        /// from the segment count.
        /// </summary>
        public TLMDCustomProgress(Component AOwner) : base(AOwner) {
            // Created with no owner; this control frees it in Destroy.
            FSmBar = new TLMDSmallBar(null);
            FSmBar.set_OnChange(new TNotifyEvent(GetChange));
            // Matches the DefaultValue of BarColor (8388608), so the initial color counts as the
            // default.
            FBarColor = (TColor)0x800000;
            FBar3D = TLMDBorderStyle.lsNone;
            FStyle = TLMDProgressStyle.pgSmallBar;
            SetDelta(1);
        }

        /// <summary>
        /// The Disposed_ flag makes repeated calls do nothing. The change handler is detached
        /// before freeing, so the settings object cannot call back into a control that is being
        /// torn down.
        /// </summary>
        public override void Destroy() {
            if (!Disposed_) {
                FSmBar.set_OnChange(null);
                FSmBar.Free();
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// The About accessors pass straight through to the inherited About property and its stored
        /// test.
        /// </summary>
        [return: TLMDAboutVar]
        public string get_About() {
            return base.About;
        }

        public void set_About([TLMDAboutVar] string Value) {
            base.About = Value;
        }

        public bool stored_About() {
            return base.stored_About();
        }

        /// <summary>
        /// Redeclared to publish the inherited property; the DefaultValue attributes give the
        /// designer's default for each one.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public TAlign Align {
            get { return base.Align; }
            set { base.Align = value; }
        }

        [Browsable(true)]
        [DefaultValue((short)2)]
        public TAlignment Alignment {
            get { return base.Alignment; }
            set { base.Alignment = value; }
        }

        /// <summary>
        /// Setting goes through SetBarColor, so unchanged values and non-pgBar styles cause no
        /// repaint.
        /// </summary>
        [DefaultValue(8388608)]
        [Browsable(true)]
        public TColor BarColor {
            get { return FBarColor; }
            set { SetBarColor(value); }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public TLMDBorderStyle Bar3D {
            get { return FBar3D; }
            set { SetBar3D(value); }
        }

        [Browsable(true)]
        public TLMDBevel Bevel {
            get { return base.Bevel; }
            set { base.Bevel = value; }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool CtlXP {
            get { return base.CtlXP; }
            set { base.CtlXP = value; }
        }

        [DefaultValue((short)1)]
        [Browsable(true)]
        public byte Delta {
            get { return base.Delta; }
            set { base.Delta = value; }
        }

        /// <summary>
        /// The get_/set_/stored_ accessor groups forward to the matching inherited member without
        /// changing its value.
        /// </summary>
        public TColor get_Color() {
            return base.Color;
        }

        public void set_Color(TColor Value) {
            base.Color = Value;
        }

        public bool stored_Color() {
            return base.stored_Color();
        }

        [return: TCaption]
        public string get_Caption() {
            return base.Caption;
        }

        public void set_Caption([TCaption] string Value) {
            base.Caption = Value;
        }

        public bool stored_Caption() {
            return base.stored_Caption();
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public TLMDMeterDirection Direction {
            get { return base.Direction; }
            set { base.Direction = value; }
        }

        [DefaultValue((short)(-12))]
        [Browsable(true)]
        public TCursor DragCursor {
            get { return base.DragCursor; }
            set { base.DragCursor = value; }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public TDragMode DragMode {
            get { return base.DragMode; }
            set { base.DragMode = value; }
        }

        public bool get_Enabled() {
            return base.Enabled;
        }

        public void set_Enabled(bool Value) {
            base.Enabled = Value;
        }

        public bool stored_Enabled() {
            return base.stored_Enabled();
        }

        public TFont get_Font() {
            return base.Font;
        }

        public void set_Font(TFont Value) {
            base.Font = Value;
        }

        public bool stored_Font() {
            return base.stored_Font();
        }

        [Browsable(true)]
        public TLMD3DCaption Font3D {
            get { return base.Font3D; }
            set { base.Font3D = value; }
        }

        [Browsable(true)]
        [DefaultValue(100)]
        public int MaxValue {
            get { return base.MaxValue; }
            set { base.MaxValue = value; }
        }

        [DefaultValue(0)]
        [Browsable(true)]
        public int MinValue {
            get { return base.MinValue; }
            set { base.MinValue = value; }
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public TLMDMeterTextOptions OptionsText {
            get { return base.OptionsText; }
            set { base.OptionsText = value; }
        }

        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentColor {
            get { return base.ParentColor; }
            set { base.ParentColor = value; }
        }

        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentFont {
            get { return base.ParentFont; }
            set { base.ParentFont = value; }
        }

        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentShowHint {
            get { return base.ParentShowHint; }
            set { base.ParentShowHint = value; }
        }

        [Browsable(true)]
        public TPopupMenu PopupMenu {
            get { return base.PopupMenu; }
            set { base.PopupMenu = value; }
        }

        public bool get_ShowHint() {
            return base.ShowHint;
        }

        public void set_ShowHint(bool Value) {
            base.ShowHint = Value;
        }

        public bool stored_ShowHint() {
            return base.stored_ShowHint();
        }

        /// <summary>
        /// Reading returns the owned instance, and writing copies the given settings into it
        /// through SetSmBarOptions.
        /// </summary>
        [Browsable(true)]
        public TLMDSmallBar SmallBar {
            get { return FSmBar; }
            set { SetSmBarOptions(value); }
        }

        /// <summary>
        /// Setting goes through SetStyle, which may recompute Delta for segment styles and always
        /// invalidates on change.
        /// </summary>
        [DefaultValue((short)1)]
        [Browsable(true)]
        public TLMDProgressStyle Style {
            get { return FStyle; }
            set { SetStyle(value); }
        }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool UseFontColor {
            get { return base.UseFontColor; }
            set { base.UseFontColor = value; }
        }

        public bool get_Visible() {
            return base.Visible;
        }

        public void set_Visible(bool Value) {
            base.Visible = Value;
        }

        public bool stored_Visible() {
            return base.stored_Visible();
        }

        /// <summary>
        /// Raw accessors for the single slot that DrawBar reads for per-segment colors.
        /// </summary>
        public TLMDProgressColorEvent get_OnGetColor() {
            return FOnColor;
        }

        public void set_OnGetColor(TLMDProgressColorEvent Value) {
            FOnColor = Value;
        }

        /// <summary>
        /// Holds only one handler. Adding replaces any previous one, and removing clears it only
        /// when an equal delegate (same method and target) is passed.
        /// </summary>
        public event TLMDProgressColorEvent OnGetColor {
            add {
                set_OnGetColor(value);
            }
            remove {
                if (object.Equals(get_OnGetColor(), value)) {
                    set_OnGetColor(null);
                }
            }
        }

        /// <summary>
        /// Raw accessors for the slot called only by the pgOwnerDraw branch of DrawBar.
        /// </summary>
        public TLMDProgressPaintEvent get_OnPaint() {
            return FOnPaint;
        }

        public void set_OnPaint(TLMDProgressPaintEvent Value) {
            FOnPaint = Value;
        }

        /// <summary>
        /// Single-slot behavior like OnGetColor: adding replaces, and removing needs an equal
        /// delegate.
        /// </summary>
        public event TLMDProgressPaintEvent OnPaint {
            add {
                set_OnPaint(value);
            }
            remove {
                if (object.Equals(get_OnPaint(), value)) {
                    set_OnPaint(null);
                }
            }
        }

        public TNotifyEvent get_OnClick() {
            return base.OnClick;
        }

        public void set_OnClick(TNotifyEvent Value) {
            base.OnClick = Value;
        }

        public bool stored_OnClick() {
            return base.stored_OnClick();
        }

        public TNotifyEvent get_OnDblClick() {
            return base.OnDblClick;
        }

        public void set_OnDblClick(TNotifyEvent Value) {
            base.OnDblClick = Value;
        }

        public TDragDropEvent get_OnDragDrop() {
            return base.OnDragDrop;
        }

        public void set_OnDragDrop(TDragDropEvent Value) {
            base.OnDragDrop = Value;
        }

        public TDragOverEvent get_OnDragOver() {
            return base.OnDragOver;
        }

        public void set_OnDragOver(TDragOverEvent Value) {
            base.OnDragOver = Value;
        }

        public TEndDragEvent get_OnEndDrag() {
            return base.OnEndDrag;
        }

        public void set_OnEndDrag(TEndDragEvent Value) {
            base.OnEndDrag = Value;
        }

        public TMouseEvent get_OnMouseDown() {
            return base.OnMouseDown;
        }

        public void set_OnMouseDown(TMouseEvent Value) {
            base.OnMouseDown = Value;
        }

        public TMouseMoveEvent get_OnMouseMove() {
            return base.OnMouseMove;
        }

        public void set_OnMouseMove(TMouseMoveEvent Value) {
            base.OnMouseMove = Value;
        }

        public TMouseEvent get_OnMouseUp() {
            return base.OnMouseUp;
        }

        public void set_OnMouseUp(TMouseEvent Value) {
            base.OnMouseUp = Value;
        }

        /// <summary>
        /// Mouse enter and exit handlers are read and written through the inherited fields
        /// directly, not through a base property.
        /// </summary>
        public TNotifyEvent get_OnMouseEnter() {
            return FOnMouseEnter;
        }

        public void set_OnMouseEnter(TNotifyEvent Value) {
            FOnMouseEnter = Value;
        }

        public TNotifyEvent get_OnMouseExit() {
            return FOnMouseExit;
        }

        public void set_OnMouseExit(TNotifyEvent Value) {
            FOnMouseExit = Value;
        }

        public TStartDragEvent get_OnStartDrag() {
            return base.OnStartDrag;
        }

        public void set_OnStartDrag(TStartDragEvent Value) {
            base.OnStartDrag = Value;
        }

        /// <summary>
        /// The remaining accessors and properties only republish inherited layout, drag and dock
        /// members and events.
        /// </summary>
        public TAnchors get_Anchors() {
            return base.Anchors;
        }

        public void set_Anchors(TAnchors Value) {
            base.Anchors = Value;
        }

        public bool stored_Anchors() {
            return base.stored_Anchors();
        }

        public TBiDiMode get_BiDiMode() {
            return base.BiDiMode;
        }

        public void set_BiDiMode(TBiDiMode Value) {
            base.BiDiMode = Value;
        }

        public bool stored_BiDiMode() {
            return base.stored_BiDiMode();
        }

        [DefaultValue((short)0)]
        [Browsable(true)]
        public TDragKind DragKind {
            get { return base.DragKind; }
            set { base.DragKind = value; }
        }

        [Browsable(true)]
        public TSizeConstraints Constraints {
            get { return base.Constraints; }
            set { base.Constraints = value; }
        }

        [DefaultValue((short)(-1))]
        [Browsable(true)]
        public bool ParentBiDiMode {
            get { return base.ParentBiDiMode; }
            set { base.ParentBiDiMode = value; }
        }

        public TEndDragEvent get_OnEndDock() {
            return base.OnEndDock;
        }

        public void set_OnEndDock(TEndDragEvent Value) {
            base.OnEndDock = Value;
        }

        public TStartDockEvent get_OnStartDock() {
            return base.OnStartDock;
        }

        public void set_OnStartDock(TStartDockEvent Value) {
            base.OnStartDock = Value;
        }

        public TContextPopupEvent get_OnContextPopup() {
            return base.OnContextPopup;
        }

        public void set_OnContextPopup(TContextPopupEvent Value) {
            base.OnContextPopup = Value;
        }
    }
}
