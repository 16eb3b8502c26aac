/*
 * An owner-drawn VCL list box that adds selection colours, grid lines, a flat or themed border, a
 * transparent mode, in-place item editing, hints or a horizontal scroll extent for wide text, and
 * an optional bound label. Property setters store a field and then either repaint or call
 * RecreateWnd, and CreateParams, CNDrawItem and DrawItem read those fields back when the window is
 * rebuilt or a row is painted. In transparent mode the ILMDBackground methods copy the parent
 * background bitmap in, and FLast tracks the top index so that a scroll repaints the whole client
 * area. EnterEditMode creates the editor that CancelEditMode frees, and the two share FEdit and
 * FEditIndex.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.ExtCtrls;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETOR3DCaption;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORBoundLabel;
using ZALNETOR.Vcl.ZALNETORBaseGraphicControl;
using ZALNETOR.Vcl.intfZALNETORBackGround;
using ZALNETOR.Vcl.intfZALNETORThemes;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.ZALNETORVldBase;
using VclTypes = Borland.Vcl.Types.Unit;
using VclWindows = Borland.Vcl.Windows.Unit;
using VclForms = Borland.Vcl.Forms.Unit;
using VclControls = Borland.Vcl.Controls.Unit;
using VclMessages = Borland.Vcl.Messages.Unit;
using VclSysUtils = Borland.Vcl.SysUtils.Unit;
using GraphUtils = ZALNETOR.Vcl.ZALNETORGraphUtils.Unit;
using XPStyles = ZALNETOR.Vcl.LMDXPStyles.Unit;
using ThemeManager = ZALNETOR.Vcl.LMDXPThemeManager.Unit;
using Procs = ZALNETOR.Vcl.ZALNETORProcs.Unit;
using Utils = ZALNETOR.Vcl.ZALNETORUtils.Unit;
using AppClass = ZALNETOR.Vcl.ZALNETORClass.Unit;
using Background = ZALNETOR.Vcl.intfZALNETORBackGround.Unit;

namespace ZALNETOR.Vcl.ZALNETORCustomListBox
{
    #region Class TLMDCustomListBox

    public partial class TLMDCustomListBox : TCustomListBox, ILMDBackground, ILMDThemes, ILMDValidatingMsgControl
    {
        #region Interface

        #region Published

        /// <summary>
        /// Style starts as lbOwnerDrawFixed, so every row is painted through CNDrawItem. FLast of
        /// -1 means no top index has been recorded yet. The 3D caption's OnChange is routed to
        /// GetChange, so any change to Font3D repaints the list.
        /// </summary>
        public TLMDCustomListBox(Component AOwner) : base(AOwner)
        {
            #region Member initialization

            FHorzGridColor = unchecked((TColor)0xC0C0C0); // clSilver;
            FHorzGridStyle = TPenStyle.psSolid;
            FHideSelection = false;
            FSelectedColor = unchecked((TColor)0xFF00000D); // clHighlight;
            FSelectedFontColor = unchecked((TColor)0xFF00000E); //clHighlightText;
            FLast = -1;
            FEditOptions = 0;
            FLargeTextOptions = TLMDListBoxLargeTextOptions.lbltNone;
            FMargin = 1;
            FVertical = true;
            FDisabledColor = unchecked((TColor)0xFF000005); // clWindow;
            // FFont3D is created with a null owner, so Destroy has to free it explicitly.
            FFont3D = new TLMD3DCaption(null);
            FFont3D.set_OnChange(GetChange);
            FCtlXP = true;
            Style = TListBoxStyle.lbOwnerDrawFixed;
            FTransparent = false;
            FBevelFocusDarkColor = unchecked((TColor)0x808080); // clGray;
            FBevelFocusLightColor = unchecked((TColor)0xFFFFFF); // clWhite;
            FLabelPosition = TLabelPosition.lpAbove;
            FLabelSpacing = 3;
            FEditLabel = null;
            FHasBoundLabel = false;

            #endregion
        }

        #endregion

        #region ClearSelection

        /// <summary>
        /// Wraps the base call in BeginUpdate/EndUpdate so that clearing many selected rows is done
        /// as one batched update. EnterEditMode calls this for multi-select lists before it shows
        /// the editor.
        /// </summary>
        public override void ClearSelection()
        {
            Items.BeginUpdate();
            base.ClearSelection();
            Items.EndUpdate();
        }

        #endregion

        #region Destroy

        /// <summary>
        /// Disposed_ guards the body, so a second call does nothing. The hint window and FFont3D
        /// are freed before the base teardown runs, and the flag is set only after it returns.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                FreeHintWindow();
                object font3DObj = FFont3D; VclSysUtils.FreeAndNil(ref font3DObj); FFont3D = font3DObj as TLMD3DCaption;
                base.Destroy();
                Disposed_ = true;
            }
        }

        #endregion

        #region Properties

        #region CtlXP

        /// <summary>
        /// A change calls DoThemeChanged, which rebuilds the window so that CreateParams and UseXP
        /// see the new value. Assigning the current value does nothing.
        /// </summary>
        public bool CtlXP
        {
            get { return FCtlXP; }
            set
            {
                if (FCtlXP != value)
                {
                    FCtlXP = value;
                    DoThemeChanged();
                }
            }
        }

        #endregion
        #region EditLabel

        /// <summary>
        /// Null unless HasBoundLabel has been set to true, or after the label component was removed
        /// (see Notification).
        /// </summary>
        protected internal TLMDBoundLabel EditLabel
        {
            get { return FEditLabel; }
        }

        #endregion
        #region LabelSpacing

        /// <summary>
        /// The setter stores the gap and then re-runs SetLabelPosition, so the label moves at once.
        /// </summary>
        protected internal int LabelSpacing
        {
            get { return FLabelSpacing; }
            [param: In]
            set { SetLabelSpacing(value); }
        }

        #endregion
        #region HasBoundLabel

        /// <summary>
        /// Setting true creates the label through SetupEditLabel. Setting false frees it and clears
        /// the flag. Setting the current value does nothing.
        /// </summary>
        protected internal bool HasBoundLabel
        {
            get { return FHasBoundLabel; }
            set { SetHasLabel(value); }
        }

        #endregion
        #region Count

        /// <summary>
        /// Writes go straight to the base list box. For virtual styles, row text comes from
        /// DoGetData through GetStringValue rather than from Items.
        /// </summary>
        protected internal int Count
        {
            get { return base.Count; }
            [param: In]
            set { base.Count = value; }
        }

        #endregion
        #region VirtualMode

        /// <summary>
        /// Switching swaps Style and rebuilds the window. While it is on, CanEdit returns false, so
        /// the in-place editor never opens.
        /// </summary>
        protected internal bool VirtualMode
        {
            get { return FVirtual; }
            [param: In]
            set { SetVirtualMode(value); }
        }

        #endregion
        #region ScrollWidth

        /// <summary>
        /// Returns FHorzWidth, the widest measured row plus 4 pixels of padding. WndProc only keeps
        /// it up to date while LargeTextOptions is lbltHorzScrollBar, and changing LargeTextOptions
        /// resets it to 0.
        /// </summary>
        [Browsable(false)]
        public int ScrollWidth
        {
            get { return FHorzWidth; }
        }

        #endregion
        #region StringValue

        /// <summary>
        /// Read-only row text taken from Items or, for virtual styles, from DoGetData. IndexerName
        /// gives the indexer the name StringValue for languages that need a named indexer.
        /// </summary>
        [IndexerName("StringValue")]
        [Browsable(false)]
        public string this[int index]
        {
            get { return GetStringValue(index); }
        }

        #endregion
        #region ItemAutoHeight

        /// <summary>
        /// When true, SetListBoxStyle switches to a variable-height or virtual style, and
        /// MeasureItem computes each row's height from the font.
        /// </summary>
        [Browsable(false)]
        public bool ItemAutoHeight
        {
            get { return FAutoHeight; }
            set { SetAutoHeight(value); }
        }

        #endregion
        #region EditOptions

        /// <summary>
        /// A set of flags that KeyDown tests to allow delete, insert and edit keys, and that
        /// EnterEditMode tests for lboNo3DFrame and lboSelectText.
        /// </summary>
        [Browsable(false)]
        public TLMDListBoxEditOptions EditOptions
        {
            get { return FEditOptions; }
            [param: In]
            set { SetListBoxEditOptions(value); }
        }

        #endregion
        #region LargeTextOptions

        /// <summary>
        /// MultiLine and any value other than lbltNone exclude each other: setting one clears the
        /// other in its setter.
        /// </summary>
        [Browsable(false)]
        public TLMDListBoxLargeTextOptions LargeTextOptions
        {
            get { return FLargeTextOptions; }
            [param: In]
            set { SetListBoxLargeTextOptions(value); }
        }

        #endregion
        #region MultiLine

        /// <summary>
        /// Multi-line rows are drawn with word wrap, and with ItemAutoHeight each row is measured
        /// at the client width.
        /// </summary>
        [Browsable(false)]
        public bool MultiLine
        {
            get { return FMultiLine; }
            set { SetMultiline(value); }
        }

        #endregion
        #region EditControl

        /// <summary>
        /// Null whenever no editor is open. Other code tests this to decide whether an edit is in
        /// progress.
        /// </summary>
        [Browsable(false)]
        public TLMDCustomListBoxEdit EditControl
        {
            get { return FEdit; }
        }

        #endregion
        #region OnEditShow

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDListBoxEditShowEvent get_OnEditShow()
        {
            return FOnEditShow;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEditShow(TLMDListBoxEditShowEvent Value)
        {
            FOnEditShow = Value;
        }

        /// <summary>
        /// The event holds only one handler. Adding a handler replaces any earlier one, and
        /// removing clears it only when the given handler is the one stored. The same pattern
        /// applies to every event below.
        /// </summary>
        [Browsable(false)]
        public event TLMDListBoxEditShowEvent OnEditShow
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnEditShow(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnEditShow() == value)
                    set_OnEditShow(null);
            }
        }

        #endregion
        #region OnEditMeasure

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDListBoxEditMeasureEvent get_OnEditMeasure()
        {
            return FOnEditMeasure;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEditMeasure(TLMDListBoxEditMeasureEvent Value)
        {
            FOnEditMeasure = Value;
        }

        /// <summary>
        /// EnterEditMode raises this with the edited row and the editor height, passed by reference
        /// so the handler can change it before the editor is placed.
        /// </summary>
        [Browsable(false)]
        public event TLMDListBoxEditMeasureEvent OnEditMeasure
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnEditMeasure(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnEditMeasure() == value)
                    set_OnEditMeasure(null);
            }
        }

        #endregion
        #region OnEditChange

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDListBoxEditChangeEvent get_OnEditChange()
        {
            return FOnEditChange;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEditChange(TLMDListBoxEditChangeEvent Value)
        {
            FOnEditChange = Value;
        }

        /// <summary>
        /// Raised after Return has written the editor text into the row, with the row index as
        /// argument.
        /// </summary>
        [Browsable(false)]
        public event TLMDListBoxEditChangeEvent OnEditChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnEditChange(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnEditChange() == value)
                    set_OnEditChange(null);
            }
        }

        #endregion
        #region OnEditHide

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnEditHide()
        {
            return FOnEditHide;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEditHide(TNotifyEvent Value)
        {
            FOnEditHide = Value;
        }

        /// <summary>
        /// CancelEditMode raises this after the editor has been freed but before the row is
        /// reselected.
        /// </summary>
        [Browsable(false)]
        public event TNotifyEvent OnEditHide
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnEditHide(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnEditHide() == value)
                    set_OnEditHide(null);
            }
        }

        #endregion
        #region Canvas

        [Browsable(false)]
        public TCanvas Canvas
        {
            get { return base.Canvas; }
        }

        #endregion
        #region Text

        [Browsable(false)]
        public string Text
        {
            [return: TCaption]
            get { return base.Text; }
            [param: TCaption]
            [param: In]
            set { base.Text = value; }
        }

        #endregion
        #region LabelPosition

        /// <summary>
        /// SetLabelPosition stores the value only while a bound label exists, so assigning it with
        /// no label leaves the old value in place.
        /// </summary>
        [Browsable(false)]
        public TLabelPosition LabelPosition
        {
            get { return FLabelPosition; }
            [param: In]
            set { SetLabelPosition(value); }
        }

        #endregion
        #region LabelSync

        /// <summary>
        /// Turning this on also turns off the label's AutoSize, so that the stretched size set by
        /// SetLabelPosition is kept.
        /// </summary>
        [Browsable(false)]
        public bool LabelSync
        {
            get { return FLabelSync; }
            [param: In]
            set { SetLabelSync(value); }
        }

        #endregion


        #endregion

        #endregion

        #region Protected
        #region Methods

        /// <summary>
        /// Places the label next to the list box, FLabelSpacing pixels away. For example, with Left
        /// 10, Top 50, spacing 3 and a label 13 high, lpAbove puts the label at (10, 34). It does
        /// nothing without a label, and it skips the move while component-state bits 0x3 are set;
        /// Loaded calls it again afterwards.
        /// </summary>
        internal void SetLabelPosition([In] TLabelPosition Value)
        {
            TPoint p = default(TPoint);
            if (FEditLabel != null)
            {
                FLabelPosition = Value;
                if (((int) TComponentHelper.get_ComponentState(this) & 0x3) == 0)
                {
                    switch (Value)
                    {
                        case TLabelPosition.lpAbove:
                            p = VclTypes.Point(Left, Top - FEditLabel.Height - FLabelSpacing);
                            break;
                        case TLabelPosition.lpBelow:
                            p = VclTypes.Point(Left, Top + Height + FLabelSpacing);
                            break;
                        case TLabelPosition.lpLeft:
                            p = VclTypes.Point(Left - FEditLabel.Width - FLabelSpacing, Top);
                            break;
                        case TLabelPosition.lpRight:
                            p = VclTypes.Point(Left + Width + FLabelSpacing, Top);
                            break;
                    }
                    // Without sync the label keeps its own size. With sync, values below 2 make
                    // the label as wide as the list box, and the other values make it as tall as
                    // the list box.
                    if (!FLabelSync)
                        FEditLabel.SetBounds(p.X, p.Y, FEditLabel.Width, FEditLabel.Height);
                    else
                        if ((uint) Value < 2)
                        FEditLabel.SetBounds(p.X, p.Y, Width, FEditLabel.Height);
                    else
                            FEditLabel.SetBounds(p.X, p.Y, FEditLabel.Width, Height);
                }
            }
        }

        /// <summary>
        /// Reapplies the current position so that the new gap takes effect at once.
        /// </summary>
        internal void SetLabelSpacing([In] int Value)
        {
            FLabelSpacing = Value;
            SetLabelPosition(FLabelPosition);
        }

        /// <summary>
        /// FreeAndNil through an object local is needed because the ref parameter is typed object.
        /// Casting the result back leaves FEditLabel null.
        /// </summary>
        internal void SetHasLabel(bool aValue)
        {
            if (aValue != FHasBoundLabel)
                if (aValue)
                    SetupEditLabel();
                else
                {
                    object editLabelObj = FEditLabel; VclSysUtils.FreeAndNil(ref editLabelObj); FEditLabel = editLabelObj as TLMDBoundLabel;
                    FHasBoundLabel = false;
                }
        }

        /// <summary>
        /// Only a change of value does anything. AutoSize is switched off because an auto-sizing
        /// label would undo the width or height that the sync imposes.
        /// </summary>
        internal void SetLabelSync([In] bool Value)
        {
            if (FLabelSync != Value)
            {
                FLabelSync = Value;
                if (FLabelSync && FEditLabel != null && FEditLabel.AutoSize)
                    FEditLabel.AutoSize = false;
            }
        }

        /// <summary>
        /// Streams saved label properties into the existing FEditLabel. DefineProperties registers
        /// it as the reader for the "SubLabel" binary property.
        /// </summary>
        internal void ReadEditLabel(TStream Stream)
        {
            Stream.ReadComponent(FEditLabel);
        }

        /// <summary>
        /// Creates the hint window on first use, coloured like the application's hints. The same
        /// instance is then reused until FreeHintWindow.
        /// </summary>
        internal THintWindow GetHintWindow()
        {
            if (FHintWindow == null)
            {
                FHintWindow = VclForms.HintWindowClass.CreateInstance(this) as THintWindow;
                FHintWindow.Color = VclForms.Application.HintColor;
            }
            return FHintWindow;
        }

        /// <summary>
        /// Releases only the window handle and keeps the object for reuse. IsHintWindowActive
        /// returns false afterwards.
        /// </summary>
        internal void CancelHint()
        {
            if (FHintWindow != null)
                FHintWindow.ReleaseHandle();
        }

        /// <summary>
        /// Releases the handle and then frees the object, leaving FHintWindow null so that
        /// GetHintWindow would create a new one.
        /// </summary>
        internal void FreeHintWindow()
        {
            if (FHintWindow != null)
            {
                FHintWindow.ReleaseHandle();
                object hintWindowObj = FHintWindow; VclSysUtils.FreeAndNil(ref hintWindowObj); FHintWindow = hintWindowObj as THintWindow;
            }
        }

        /// <summary>
        /// After a change, an open editor is closed, but only while component-state bit 0x10 is
        /// set.
        /// </summary>
        internal void SetListBoxEditOptions([In] TLMDListBoxEditOptions aValue)
        {
            if (aValue != FEditOptions)
            {
                FEditOptions = aValue;
                if (((int) TComponentHelper.get_ComponentState(this) & 0x10) != 0)
                    if (FEdit != null)
                        CancelEditMode();
            }
        }

        /// <summary>
        /// A large-text mode clears MultiLine, because wrapped rows and ellipsis or scroll handling
        /// exclude each other. FHorzWidth restarts at 0, and RecreateWnd lets CreateParams set or
        /// clear the scroll style bit.
        /// </summary>
        internal void SetListBoxLargeTextOptions([In] TLMDListBoxLargeTextOptions aValue)
        {
            if (aValue != FLargeTextOptions)
            {
                FLargeTextOptions = aValue;
                if (FLargeTextOptions != TLMDListBoxLargeTextOptions.lbltNone)
                    if (FMultiLine)
                        FMultiLine = false;
                FHorzWidth = 0;
                RecreateWnd();
            }
        }

        /// <summary>
        /// Refresh is enough because the margin only affects drawing in DrawItem and CNDrawItem,
        /// not the window style.
        /// </summary>
        internal void SetMargin([In] byte aValue)
        {
            if (FMargin != aValue)
            {
                FMargin = aValue;
                Refresh();
            }
        }

        /// <summary>
        /// Turning MultiLine on forces LargeTextOptions back to lbltNone. The window is rebuilt in
        /// both directions.
        /// </summary>
        internal void SetMultiline(bool aValue)
        {
            if (aValue != FMultiLine)
            {
                FMultiLine = aValue;
                if (FMultiLine)
                    if (FLargeTextOptions != TLMDListBoxLargeTextOptions.lbltNone)
                    FLargeTextOptions = TLMDListBoxLargeTextOptions.lbltNone;
                RecreateWnd();
            }
        }

        /// <summary>
        /// The style is worked out again by SetListBoxStyle, which also looks at FVirtual and
        /// FMeasureItem.
        /// </summary>
        internal void SetAutoHeight(bool aValue)
        {
            if (aValue != FAutoHeight)
            {
                FAutoHeight = aValue;
                SetListBoxStyle();
            }
        }

        /// <summary>
        /// Repaints so that CNDrawItem reapplies its choice between the selection colour and no
        /// highlight.
        /// </summary>
        internal void SetHideSelection([In] bool aValue)
        {
            if (FHideSelection != (aValue && !MultiSelect))
            {
                FHideSelection = aValue;
                Invalidate();
            }
        }

        /// <summary>
        /// The window is rebuilt so that the border drawing paths in DrawBorder and WMPaint use the
        /// new value.
        /// </summary>
        internal void SetFlat([In] bool aValue)
        {
            if (FFlat != aValue)
            {
                FFlat = aValue;
                RecreateWnd();
            }
        }

        /// <summary>
        /// A rebuild is required because CreateParams removes the vertical scroll style bit when
        /// FVertical is false.
        /// </summary>
        internal void SetVerticalScrollBar([In] bool aValue)
        {
            if (FVertical != aValue)
            {
                FVertical = aValue;
                RecreateWnd();
            }
        }

        /// <summary>
        /// Virtual mode always uses lbVirtualOwnerDraw. Otherwise the style falls back to variable
        /// height with ItemAutoHeight, or to fixed height.
        /// </summary>
        internal void SetVirtualMode([In] bool aValue)
        {
            if (FVirtual != aValue)
            {
                FVirtual = aValue;
                if (FVirtual)
                    Style = TListBoxStyle.lbVirtualOwnerDraw;
                else
                    if (FAutoHeight)
                        Style = TListBoxStyle.lbOwnerDrawVariable;
                    else
                    Style = TListBoxStyle.lbOwnerDrawFixed;
                RecreateWnd();
            }
        }

        internal void SetHorzGridline([In] bool aValue)
        {
            if (aValue != FHorzGridline)
            {
                FHorzGridline = aValue;
                Invalidate();
            }
        }

        internal void SetHorzGridColor([In] TColor aValue)
        {
            if (aValue != FHorzGridColor)
            {
                FHorzGridColor = aValue;
                Invalidate();
            }
        }

        /// <summary>
        /// The repaint is skipped while component-state bit 0x10 is set. The colour is still stored
        /// and used at the next paint.
        /// </summary>
        internal void SetSelectedFontColor([In] TColor aValue)
        {
            if (aValue != FSelectedFontColor)
            {
                FSelectedFontColor = aValue;
                if (((int) TComponentHelper.get_ComponentState(this) & 0x10) == 0)
                    Invalidate();
            }
        }

        internal void SetSelectedColor([In] TColor aValue)
        {
            if (aValue != FSelectedColor)
            {
                FSelectedColor = aValue;
                if (((int) TComponentHelper.get_ComponentState(this) & 0x10) == 0)
                    Invalidate();
            }
        }

        internal void SetDisabledColor([In] TColor aValue)
        {
            if (aValue != FDisabledColor)
            {
                FDisabledColor = aValue;
                Invalidate();
            }
        }

        internal void SetHideFocus([In] bool aValue)
        {
            if (aValue != FHideFocus)
            {
                FHideFocus = aValue;
                Invalidate();
            }
        }

        internal void SetHorzGridStyle([In] TPenStyle aValue)
        {
            if (aValue != FHorzGridStyle)
            {
                FHorzGridStyle = aValue;
                Invalidate();
            }
        }

        internal void SetSelectedFontStyle([In] TFontStyles aValue)
        {
            if (aValue != FSelectedFontStyle)
            {
                FSelectedFontStyle = aValue;
                if (((int) TComponentHelper.get_ComponentState(this) & 0x10) == 0)
                    Invalidate();
            }
        }

        /// <summary>
        /// csOpaque is cleared in transparent mode, so the VCL does not assume the control fills
        /// its own background. The window is then rebuilt.
        /// </summary>
        internal void SetTransparent(bool aValue)
        {
            if (aValue != FTransparent)
            {
                FTransparent = aValue;
                if (FTransparent)
                    ControlStyle &= ~TControlStyle.csOpaque;
                else
                    ControlStyle |= TControlStyle.csOpaque;
                RecreateWnd();
            }
        }

        /// <summary>
        /// Uses Assign into the owned FFont3D instead of replacing the reference, so the OnChange
        /// hook set in the constructor stays attached.
        /// </summary>
        internal void SetFont3D(TLMD3DCaption aValue)
        {
            FFont3D.Assign(aValue);
        }

        /// <summary>
        /// Paints the non-client border in one of four ways. A themed frame is clipped to the outer
        /// one-pixel ring. Focus or hover gets a standard window frame. In transparent mode,
        /// background bitmap pixels are copied into the border ring. Otherwise a 3-pixel rectangle
        /// is drawn in Color, or in DisabledColor when disabled.
        /// </summary>
        internal void DrawBorder()
        {
            if (BorderStyle != Borland.Vcl.Forms.TBorderStyle.bsNone)
            {
                uint dc;
                int bw;
                uint rgn, wrgn;
                TRect r;
                int msk;
                bool xprt = false;

                // A window DC is used rather than a client DC because the border lies outside the
                // client area.
                dc = VclWindows.GetWindowDC((uint)Handle);
                Canvas.Handle = dc;
                r = VclTypes.Rect(0, 0, Width, Height);
                try
                {
                    if (UseXP())
                        xprt = true;

                    if (xprt)
                    {
                        // The clip is the one-pixel ring between the outer rectangle and the inset
                        // one (RGN_DIFF), so the theme paints only the frame and leaves the client
                        // area alone.
                        rgn = VclWindows.CreateRectRgn(0, 0, Width, Height);
                        VclWindows.SelectClipRgn(dc, rgn);

                        wrgn = VclWindows.CreateRectRgn(1, 1, Width - 1, Height - 1);
                        VclWindows.ExtSelectClipRgn(dc, wrgn, VclWindows.RGN_DIFF);
                        try
                        {
                            // msk starts at 1, and the focus, hover and disabled tests OR in
                            // further bits. The combined value is passed to DrawThemeBackground as
                            // the part state.
                            msk = 1;
                            if (Focused())
                                msk |= 5;
                            if (FMouseOver)
                                msk |= 2;
                            if (!Enabled)
                                msk |= 4;
                            XPStyles.DrawThemeBackground(ThemeManager.ZALNETORThemeService()[TLMDThemedItem.tiEdit], dc, 1,
                              msk, r, IntPtr.Zero);
                        }
                        finally
                        {
                            VclWindows.SelectClipRgn(Canvas.Handle, 0);
                            VclWindows.DeleteObject(rgn);
                            VclWindows.DeleteObject(wrgn);
                        }
                        return;
                    }
                    // Focus or hover takes priority over the transparent and plain paths and
                    // returns early.
                    if (Focused() || FMouseOver)
                    {
                        GraphUtils.ZALNETORDrawStdFrame(Canvas, ref r, TLMDBorderStyle.lsWindowBorder, 0);
                        return;
                    }
                    // With a border width bw of 2, the clip becomes the 2-pixel ring between
                    // (0,0,W,H) and (2,2,W-2,H-2). The source point (-2,-2) is mapped through
                    // BackMapPoint so that the ring shows the matching background pixels.
                    if (CheckOptimized())
                    {
                        bw = GraphUtils.ZALNETORGetCtrlBorderWidth(Ctl3D, BorderStyle, UseXP());
                        rgn = VclWindows.CreateRectRgn(0, 0, Width, Height);
                        VclWindows.SelectClipRgn(Canvas.Handle, rgn);
                        wrgn = VclWindows.CreateRectRgn(bw, bw, Width - bw, Height - bw);
                        VclWindows.ExtSelectClipRgn(Canvas.Handle, wrgn, VclWindows.RGN_DIFF);
                        TPoint Point = BackMapPoint(VclTypes.Point(-bw, -bw));
                        Canvas.CopyRect(VclTypes.Rect(0, 0, Width, Height),
                          BackBitmap().Canvas, VclTypes.Bounds(Point.X, Point.Y, Width, Height));
                        VclWindows.SelectClipRgn(Canvas.Handle, 0);
                        VclWindows.DeleteObject(rgn);
                        VclWindows.DeleteObject(wrgn);
                    }
                    else
                    {
                        // A clear brush with a 3-pixel pen overpaints the frame in the control
                        // colour, so the border blends into the background.
                        Canvas.Brush.Style = TBrushStyle.bsClear;
                        if (Enabled)
                            Canvas.Pen.Color = Color;
                        else
                            Canvas.Pen.Color = FDisabledColor;
                        Canvas.Pen.Width = 3;
                        Canvas.Rectangle(r);
                    }
                }
                finally
                {
                    // Detaches the Canvas before ReleaseDC, so the Canvas never keeps a handle
                    // that has already been given back.
                    Canvas.Handle = 0;
                    VclWindows.ReleaseDC((uint)Handle, dc);
                }
            }
        }

        /// <summary>
        /// Sends FHorzWidth to the window as the scrollable width, but only in lbltHorzScrollBar
        /// mode without MultiLine. In other modes the extent is left unchanged.
        /// </summary>
        internal void SetHorzExtent()
        {
            if ((FLargeTextOptions == TLMDListBoxLargeTextOptions.lbltHorzScrollBar) && (!FMultiLine))
                VclWindows.SendMessage(Handle, (uint) VclMessages.LB_SETHORIZONTALEXTENT, FHorzWidth, 0);
        }

        /// <summary>
        /// Asks MeasureItem for every row's height and sets it on the window. Only rows from the
        /// top index down are summed. For example, with top index 2 and five rows of height 20,
        /// ItemTop is 60; if Height is 80, the vertical scroll bar is hidden, otherwise it is
        /// shown. The list is then repainted.
        /// </summary>
        internal void MeasureListBoxItems()
        {
            int i, j;
            int TopIndex = base.TopIndex;
            int ItemTop = 0;
            int start = 0;
            j = Items.Count - 1;
            i = start;
            if (j >= i)
            {
                // j becomes Items.Count, so the do-while stops after the last row. The outer test
                // skips the loop when the list is empty.
                j ++ ;
                do
                {
                    int hi = ItemHeight;
                    MeasureItem(i, ref hi);
                    VclWindows.SendMessage(Handle, (uint) VclMessages.LB_SETITEMHEIGHT, i, hi);
                    if (i >= TopIndex)
                        ItemTop += hi;
                    i ++ ;
                }
                while (i != j);
            };
            if (ItemTop < Height)
                VclWindows.ShowScrollBar(Handle, (int) TScrollBarKind.sbVertical, (LongBool) 0);
            else
                VclWindows.ShowScrollBar(Handle, (int) TScrollBarKind.sbVertical, (LongBool) (-1));
            Invalidate();
        }

        /// <summary>
        /// Losing focus closes the editor without storing its text. Only Return writes the text
        /// back.
        /// </summary>
        internal void DoOnEditExit(object Sender)
        {
            CancelEditMode();
        }

        /// <summary>
        /// Return stores the editor's text in the edited row and raises OnEditChange; Escape drops
        /// a row inserted for the editor (Tag 255 + index). Both close the editor.
        /// </summary>
        internal void DoOnEditKeyDown(object Sender, ref ushort Key, TShiftState Shift)
        {
            if (Key == 0x0D)
            {
                if (FEditIndex > -1)
                {
                    // The text is copied before CancelEditMode, because that call frees FEdit.
                    Items[FEditIndex] = FEdit.Text;
                    if (FOnEditChange != null) FOnEditChange(this, FEditIndex);
                }
                // Zeroing Key stops the keystroke from being processed any further once the editor
                // is gone.
                Key = 0;
                CancelEditMode();
            }
            else if (Key == 0x1B)
            {
                // Editors on existing rows keep Tag 0. For example, inserting at row 3 sets Tag
                // 258, so Escape deletes row 3. FEditIndex is set to -1 so that CancelEditMode
                // does not reselect the deleted row.
                if (FEdit.Tag >= 255)
                {
                    Items.Delete(FEdit.Tag - 255);
                    FEditIndex = -1;
                }
                Key = 0;
                CancelEditMode();
            }
        }

        /// <summary>
        /// Only the focused row shows the bevel, so a repaint is needed only while focused. It is
        /// also skipped while component-state bit 0x1 is set.
        /// </summary>
        internal void SetBeveledFocus([In] bool Value)
        {
            if (FBeveledFocus != Value)
            {
                FBeveledFocus = Value;
                if (((int) TComponentHelper.get_ComponentState(this) & 0x1) == 0)
                    if (Focused())
                    Invalidate();
            }
        }

        /// <summary>
        /// The repaint happens only when the bevel is actually visible, meaning BeveledFocus is on
        /// and the control has focus.
        /// </summary>
        internal void SetBevelFocusDarkColor([In] TColor Value)
        {
            if (Value != FBevelFocusDarkColor)
            {
                FBevelFocusDarkColor = Value;
                if (FBeveledFocus)
                    if (Focused())
                    Invalidate();
            }
        }

        internal void SetBevelFocusLightColor([In] TColor Value)
        {
            if (Value != FBevelFocusLightColor)
            {
                FBevelFocusLightColor = Value;
                if (FBeveledFocus)
                    if (Focused())
                    Invalidate();
            }
        }

        #region Messages

        /// <summary>
        /// Raised for a theme change in the component set, and handled like a Windows theme change
        /// through DoThemeChanged.
        /// </summary>
        [MessageMethod(AppClass.CM_LMDTHEMECHANGED)]
        public virtual void CMLMDThemeChanged(ref TMessage Message)
        {
            DoThemeChanged();
        }

        /// <summary>
        /// Runs the default handling first, then rebuilds through DoThemeChanged, and reports the
        /// message as handled with Result 1.
        /// </summary>
        [MessageMethod(VclMessages.WM_THEMECHANGED)]
        public virtual void WMThemeChanged(ref TMessage Msg)
        {
            object msgObject = Msg;
            DefaultHandler(ref msgObject);
            Msg = msgObject as TMessage;
            DoThemeChanged();
            Msg.Result = (IntPtr)1;
        }

        /// <summary>
        /// Handler-driven measuring needs a variable-height style, so the style is worked out again
        /// through SetListBoxStyle.
        /// </summary>
        internal void SetMeasureItem([In] bool Value)
        {
            if (FMeasureItem != Value)
            {
                FMeasureItem = Value;
                SetListBoxStyle();
            }
        }

        /// <summary>
        /// Virtual mode always wins and gives lbVirtualOwnerDraw. Otherwise ItemAutoHeight or
        /// MeasureItemEvent gives lbOwnerDrawVariable, and anything else gives lbOwnerDrawFixed.
        /// The window is rebuilt only when component-state bit 0x1 is clear.
        /// </summary>
        internal void SetListBoxStyle()
        {
            if (FAutoHeight || FMeasureItem)
                if (FVirtual)
                    Style = TListBoxStyle.lbVirtualOwnerDraw;
                else
                    Style = TListBoxStyle.lbOwnerDrawVariable;
            else
                if (FVirtual)
                Style = TListBoxStyle.lbVirtualOwnerDraw;
            else
                Style = TListBoxStyle.lbOwnerDrawFixed;

            if (((int) TComponentHelper.get_ComponentState(this) & 0x1) == 0)
                RecreateWnd();
        }

        /// <summary>
        /// Assigning the property to itself re-runs SetLabelPosition, which moves the label back
        /// beside the list box after the label reports a change.
        /// </summary>
        [MessageMethod(AppClass.CM_LMDBOUNDLABELCHANGE)]
        public virtual void CMLMDBOUNDLABELCHANGE(ref TMessage Message)
        {
            LabelPosition = LabelPosition;
        }

        /// <summary>
        /// Keeps the bound label's visibility in step with the list box.
        /// </summary>
        [MessageMethod(VclControls.CM_VISIBLECHANGED)]
        public virtual void CMVisibleChanged(ref TMessage Message)
        {
            base.CMVisibleChanged(ref Message);
            if (FEditLabel != null)
                FEditLabel.Visible = Visible;
        }

        /// <summary>
        /// Closes any visible hint and passes the enabled state on to the label. A repaint is
        /// needed only when the disabled colour differs from Color and the control is not
        /// transparent.
        /// </summary>
        [MessageMethod(VclControls.CM_ENABLEDCHANGED)]
        public virtual void CMEnabledChanged(ref TMessage Message)
        {
            base.CMEnabledChanged(ref Message);

            if (IsHintWindowActive())
                CancelHint();

            if (FEditLabel != null)
                FEditLabel.Enabled = Enabled;

            if ((FDisabledColor != Color) && (!Transparent))
                Invalidate();
        }

        [MessageMethod(VclControls.CM_BIDIMODECHANGED)]
        public virtual void CMBiDiModeChanged(ref TMessage Message)
        {
            base.CMBiDiModeChanged(ref Message);
            if (FEditLabel != null)
                FEditLabel.BiDiMode = BiDiMode;
        }

        /// <summary>
        /// In transparent mode, scrolling the host moves the background under the list, so it is
        /// repainted to copy fresh background pixels.
        /// </summary>
        [MessageMethod(AppClass.CM_LMDSCROLLBOXSCROLLEVENT)]
        public virtual void CMLMDSCROLLBOXSCROLLEVENT(ref TMessage Message)
        {
            if (CheckOptimized())
                Repaint();
        }

        /// <summary>
        /// FMouseOver must be set before DrawBorder, because DrawBorder picks the hover frame from
        /// it. Themed and focused states are left to their own painting.
        /// </summary>
        [MessageMethod(VclControls.CM_MOUSEENTER)]
        public virtual void CMMouseEnter(ref TMessage Message)
        {
            base.CMMouseEnter(ref Message);
            FMouseOver = true;
            if (FFlat && (!Focused()) && (!UseXP()))
                DrawBorder();
        }

        /// <summary>
        /// Clears the hover flag and then redraws the flat border in its idle form. Any visible
        /// hint is closed first.
        /// </summary>
        [MessageMethod(VclControls.CM_MOUSELEAVE)]
        public virtual void CMMouseLeave(ref TMessage Message)
        {
            base.CMMouseLeave(ref Message);

            if (IsHintWindowActive())
                CancelHint();

            FMouseOver = false;
            if (FFlat && (!Focused()) && (!UseXP()))
                DrawBorder();
        }

        /// <summary>
        /// Paints one row's background, selection, grid line and focus mark. The text itself is
        /// drawn by DrawItem. The Canvas is bound to the DC in the message only for the length of
        /// this call.
        /// </summary>
        [MessageMethod(VclControls.CN_DRAWITEM)]
        public virtual void CNDrawItem(ref TWMDrawItem Message)
        {
            TOwnerDrawState State;
            TColor BackColor;
            bool HideFocus;

            tagDRAWITEMSTRUCT dis = Message.DrawItemStruct;
            State = (TOwnerDrawState) (ushort) dis.itemState;
            Canvas.Handle = dis.hDC;
            Canvas.Font = Font;
            Canvas.Brush = Brush;

            // A disabled control uses DisabledColor as the brush, sets BackColor to the same
            // marker as clNone so that no selection is highlighted, and hides the focus mark.
            if (!Enabled)
            {
                Canvas.Brush.Color = FDisabledColor;
                BackColor = unchecked((TColor)0x1FFFFFFF); //clNone;
                HideFocus = true;
            }
            else
            {
                HideFocus = FHideFocus;
                if (FHideSelection && !Focused())
                    BackColor = unchecked((TColor)0x1FFFFFFF); //clNone;
                else
                    BackColor = FSelectedColor;
            }

            // With no rows, itemID becomes uint.MaxValue, which reads as -1 when cast to int.
            // DrawItem is then skipped, but the grid line and focus mark can still be drawn.
            if (Items.Count == 0)
                dis.itemID = uint.MaxValue;

            // In opaque mode the row is filled with the brush, or with SelectedColor plus the
            // selected font settings when the row is selected and highlighting is not suppressed.
            if (!CheckOptimized())
            {
                if ((State & TOwnerDrawState.odSelected) != 0)
                    if (BackColor != unchecked ((TColor) 0x1FFFFFFF)/*clNone*/)
                {
                    Canvas.Brush.Color = FSelectedColor;
                    Canvas.Font.Color = FSelectedFontColor;
                    Canvas.Font.Style = FSelectedFontStyle;
                }
                Canvas.FillRect(dis.rcItem);
            }
            else
            {
                // In transparent mode, the last row's rectangle is extended to the client bottom
                // so that the empty area below it also gets its background back. Unselected rows
                // are restored from the background, and selected rows are filled instead.
                TRect r = dis.rcItem;
                if ((int) dis.itemID == Items.Count - 1)
                {
                    r.Bottom = ClientRect.Bottom;
                    RestoreBack(r);
                }
                else
                    if ((State & TOwnerDrawState.odSelected) == 0) RestoreBack(r);

                if ((State & TOwnerDrawState.odSelected) != 0)
                    if (BackColor != unchecked ((TColor) 0x1FFFFFFF)/*clNone*/)
                {
                    Canvas.Brush.Color = FSelectedColor;
                    Canvas.Font.Color = FSelectedFontColor;
                    Canvas.Font.Style = FSelectedFontStyle;
                    Canvas.FillRect(dis.rcItem);
                }
            }

            // When the measured text is wider than the control, the rectangle is widened to
            // FHorzWidth plus both margins so that scrolled text is painted. For example,
            // FHorzWidth 300 with Margin 1 gives Right 302.
            if ((int) dis.itemID >= 0)
            {
                if (FHorzWidth > Width)
                    dis.rcItem.Right = FHorzWidth + 2*FMargin;
                DrawItem((int) dis.itemID, dis.rcItem, State);
            }

            if (FHorzGridline)
            {
                Canvas.Brush.Style = TBrushStyle.bsClear;
                Canvas.Pen.Width = 1;
                Canvas.Pen.Style = FHorzGridStyle;
                Canvas.Pen.Color = FHorzGridColor;
                Canvas.MoveTo(dis.rcItem.Left, dis.rcItem.Bottom - 1);
                Canvas.LineTo(dis.rcItem.Right, dis.rcItem.Bottom - 1);
            }
            // The focus mark is drawn either as a two-colour bevel (dark on top and left, light on
            // bottom and right) or as the standard dotted focus rectangle.
            if (((State & TOwnerDrawState.odFocused) != 0) && (!HideFocus))
            {
                // A zero-height rectangle, as can come with an empty list, is given one ItemHeight
                // so that the focus mark is visible.
                if (dis.rcItem.Bottom - dis.rcItem.Top == 0)
                    dis.rcItem.Bottom = dis.rcItem.Top + ItemHeight;
                if (FBeveledFocus)
                {
                    Canvas.Pen.Style = TPenStyle.psSolid;
                    Canvas.Pen.Color = FBevelFocusDarkColor;
                    Canvas.MoveTo(dis.rcItem.Left, dis.rcItem.Bottom - 1);
                    Canvas.LineTo(dis.rcItem.Left, dis.rcItem.Top);
                    Canvas.LineTo(dis.rcItem.Right - 1, dis.rcItem.Top);
                    Canvas.Pen.Color = FBevelFocusLightColor;
                    Canvas.MoveTo(dis.rcItem.Right - 1, dis.rcItem.Top);
                    Canvas.LineTo(dis.rcItem.Right - 1, dis.rcItem.Bottom - 1);
                    Canvas.LineTo(dis.rcItem.Left, dis.rcItem.Bottom - 1);
                }
                else
                    VclWindows.DrawFocusRect(dis.hDC, ref dis.rcItem);
            }
            Canvas.Handle = 0;
        }

        /// <summary>
        /// Calls the default handler first so that Message.Result holds the real top index. In
        /// transparent mode, a change from FLast invalidates the whole client area, because
        /// scrolling shifts every row against the background. FLast is then updated.
        /// </summary>
        [MessageMethod(VclMessages.LB_GETTOPINDEX)]
        public virtual void LBGetTopIndex(ref TMessage Message)
        {
            object msgObject = Message;
            DefaultHandler(ref msgObject);
            Message = msgObject as TMessage;
            TRect r;

            if (CheckOptimized())
            {
                if (FLast != (int) Message.Result)
                {
                    r = ClientRect;
                    Utils.ZALNETORInvalidateRect((uint)Handle, r, (LongBool) 0);
                    FLast = (int) Message.Result;
                }
            }
        }

        /// <summary>
        /// Redraws the flat border in its unfocused form unless the mouse is still over the
        /// control.
        /// </summary>
        [MessageMethod(VclMessages.WM_KILLFOCUS)]
        public virtual void WMKillFocus(ref TWMKillFocus Message)
        {
            base.WMKillFocus(ref Message);
            if (FFlat && (!FMouseOver) && (!UseXP()))
                DrawBorder();

            if (MultiSelect && FHideSelection)
                Repaint();
        }

        [MessageMethod(VclMessages.WM_NCCALCSIZE)]
        public virtual void WMNCCalcSize(ref TWMNCCalcSize Message)
        {
            base.WMNCCalcSize(ref Message);
        }

        /// <summary>
        /// With themes, Ctl3D and no Flat setting, the frame is painted over the default non-client
        /// drawing.
        /// </summary>
        [MessageMethod(VclMessages.WM_NCPAINT)]
        public virtual void WMNCPaint(ref TWMNCPaint Message)
        {
            base.WMNCPaint(ref Message);

            if (UseXP() && Ctl3D && (!Flat))
                DrawBorder();
        }

        /// <summary>
        /// In transparent mode, LB_GETTOPINDEX is sent first so that a scroll since the last paint
        /// invalidates everything. An empty list paints no rows, so the background is restored by
        /// hand through a client DC. Flat mode always repaints the border afterwards.
        /// </summary>
        [MessageMethod(VclMessages.WM_PAINT)]
        public virtual void WMPaint(ref TWMPaint Message)
        {
            if (CheckOptimized())
            {
                Perform(VclMessages.LB_GETTOPINDEX, 0, 0);
                base.WMPaint(ref Message);
                if (Items.Count == 0)
                {
                    uint DC = VclWindows.GetDC((uint)Handle);
                    try
                    {
                        Canvas.Handle = DC;
                        RestoreBack(ClientRect);
                        Canvas.Handle = 0;
                    }
                    finally
                    {
                        VclWindows.ReleaseDC((uint)Handle, DC);
                    }
                }
            }
            else base.WMPaint(ref Message);
            if (Flat)
                DrawBorder();
        }

        /// <summary>
        /// A resize closes any open editor, because its bounds were taken from the old row
        /// rectangle. Large-text ordinals 1 and 2 invalidate, because the text layout depends on
        /// the width. Auto-height multi-line rows are measured again, because wrapping depends on
        /// ClientWidth.
        /// </summary>
        [MessageMethod(VclMessages.WM_SIZE)]
        public virtual void WMSize(ref TWMSize Message)
        {
            base.WMSize(ref Message);
            CancelEditMode();

            TLMDListBoxLargeTextOptions ltOption = FLargeTextOptions;
            if (
              ((byte) ltOption >= 1) &&
              ((byte) ltOption < 3) &&
              (((int) TComponentHelper.get_ComponentState(this) & 0x1) == 0) && HandleAllocated())
                Invalidate();

            if (HandleAllocated() && FAutoHeight && FMultiLine)
                MeasureListBoxItems();
        }

        /// <summary>
        /// Draws the flat border in its focused form unless hover already drew it.
        /// </summary>
        [MessageMethod(VclMessages.WM_SETFOCUS)]
        public virtual void WMSetFocus(ref TWMSetFocus Message)
        {
            base.WMSetFocus(ref Message);
            if (FFlat && (!FMouseOver) && (!UseXP()))
                DrawBorder();
        }

        /// <summary>
        /// Shows the full text of a row as a hint when it does not fit. This only happens in
        /// lbltShowHint mode, with no open editor and component-state bit 0x10 clear. The base
        /// handler runs in the finally block, so the cursor is still set on every early return.
        /// </summary>
        [MessageMethod(VclMessages.WM_SETCURSOR)]
        public virtual void WMSetCursor(ref TWMSetCursor Message)
        {
            int I;
            string S;
            TRect R, HintRect;
            TPoint P;

            try
            {
                if ((((int) TComponentHelper.get_ComponentState(this) & 0x10) != 0) ||
                    (FLargeTextOptions != TLMDListBoxLargeTextOptions.lbltShowHint) ||
                    (FEdit != null))
                    return;

                if (Message.HitTest == 1) // HTCLIENT
                {
                    VclWindows.GetCursorPos(out P);
                    P = ScreenToClient(P);
                    I = ItemAtPos(P, true);
                    // No hint over empty space, over the current row, or over a selected row in a
                    // multi-select list.
                    if ((I < 0) || (ItemIndex == I) || (MultiSelect && get_Selected(I)))
                    {
                        CancelHint();
                        return;
                    }

                    // GetHorzExtent already includes 4 pixels of padding. For example, text
                    // measuring 96 gives 100, so a row 120 wide needs no hint and any open hint is
                    // closed.
                    if (GetHorzExtent(I) < (R = ItemRect(I)).Right - R.Left)
                    {
                        CancelHint();
                        return;
                    }

                    S = GetStringValue(I);
                    R.TopLeft = ClientToScreen(R.TopLeft);

                    // A hint already showing at the same screen top belongs to this row. It is
                    // kept when the text matches and closed otherwise.
                    if (IsHintWindowActive() && FHintWindow.Top == R.Top)
                    {
                        if (S != FHintWindow.Caption)
                            CancelHint();
                        return;
                    }

                    // The hint is sized with the parent's width as its limit and then moved to the
                    // row's screen position.
                    HintRect = GetHintWindow().CalcHintRect(Parent.Width, S, null);
                    VclTypes.OffsetRect(ref HintRect, R.Left, R.Top);

                    GetHintWindow().ActivateHint(HintRect, S);
                    GetHintWindow().Caption = S;
                }
                else
                    CancelHint();
            }
            finally
            {
                base.WMSetCursor(ref Message);
            }
        }

        /// <summary>
        /// When component-state bit 0x10 is set, FLast is reset to -20 so that the following
        /// LB_GETTOPINDEX always sees a change and invalidates the client area.
        /// </summary>
        [MessageMethod(VclMessages.WM_MOVE)]
        public virtual void WMMove(ref TWMPosition Message)
        {
            base.WMMove(ref Message);
            if (((int) TComponentHelper.get_ComponentState(this) & 0x10) != 0)
            {
                FLast = -20;
                Perform(VclMessages.LB_GETTOPINDEX, 0, 0);
            }
        }

        /// <summary>
        /// When component-state bit 0x10 is set, the hit test goes to DefaultHandler and skips the
        /// VCL override.
        /// </summary>
        [MessageMethod(VclMessages.WM_NCHITTEST)]
        public virtual void WMNCHitTest(ref TWMPosition Message)
        {
            if (((int) TComponentHelper.get_ComponentState(this) & 0x10) != 0)
            {
                object msgObject = Message;
                DefaultHandler(ref msgObject);
                Message = msgObject as TWMPosition;
            }
            else
                base.WMNCHitTest(ref Message);
        }

        /// <summary>
        /// In transparent mode the background bitmap replaces the brush erase, and Result 1 reports
        /// the erase as done.
        /// </summary>
        [MessageMethod(VclMessages.WM_ERASEBKGND)]
        public virtual void WMEraseBkgnd(ref TWMEraseBkgnd Message)
        {
            if (CheckOptimized())
            {
                Canvas.Handle = (uint)Message.DC;
                RestoreBack(ClientRect);
                Canvas.Handle = 0;
                Message.Result = (IntPtr)1;
            }
            else
                base.WMEraseBkgnd(ref Message);
        }

        /// <summary>
        /// Notify code 1 raises OnSelect through DoSelect, after the base handling has run.
        /// </summary>
        [MessageMethod(VclControls.CN_COMMAND)]
        public virtual void CNCommand(ref TWMCommand Message)
        {
            base.CNCommand(ref Message);
            if (Message.NotifyCode == 1)
                DoSelect();
        }


        #endregion

        /// <summary>
        /// Transparent drawing needs both the Transparent flag and a background bitmap from the
        /// host. Either one alone falls back to opaque painting.
        /// </summary>
        protected internal bool CheckOptimized()
        {
            return BackBitmapCheck() && Transparent;
        }

        /// <summary>
        /// Copies the background behind the given area onto the Canvas, using the area's own
        /// top-left corner as the source point. It does nothing when transparent mode is not
        /// active.
        /// </summary>
        protected internal void RestoreBack([In] TRect area)
        {
            if (CheckOptimized())
                BackDrawArea(Canvas, area, area.TopLeft, 0);
        }

        /// <summary>
        /// Wired to FFont3D.OnChange in the constructor.
        /// </summary>
        protected internal virtual void GetChange(object Sender)
        {
            Invalidate();
        }

        /// <summary>
        /// Measures every row and keeps the widest. For example, rows measuring 80, 140 and 96 give
        /// FHorzWidth 140. The result is then pushed to the window through SetHorzExtent, so the
        /// cost grows with the row count.
        /// </summary>
        protected internal void InitHorzExtent()
        {
            FHorzWidth = 0;
            int i, j;
            int start = 0;
            j = Items.Count - 1;
            i = start;
            if (j >= i)
            {
                j ++ ;
                do
                {
                    FHorzWidth = Procs.ZALNETORMax(new int[] {FHorzWidth, GetHorzExtent(i)});
                    i ++ ;
                }
                while (i != j);
            };
            SetHorzExtent();
        }

        /// <summary>
        /// Measures the text into an empty rectangle through DrawTextCalcExt with Font3D, then adds
        /// 4 pixels of padding to R.Right. The result is used both for the scroll width and for the
        /// hint fit test.
        /// </summary>
        protected internal virtual int GetHorzExtent(int index)
        {
            TRect R = VclTypes.Rect(0, 0, 0, 0);
            GraphUtils.ZALNETORDrawTextCalcExt(Canvas, GetStringValue(index), FFont3D, ref R, Font, false, false, 0, 64);
            return R.Right + 4;
        }

        /// <summary>
        /// Perform(408) fills an unmanaged buffer with a TRect, which is read back before the
        /// buffer is freed. A row counts as visible when its top-left corner lies inside the client
        /// area, so a partly clipped row at the bottom counts.
        /// </summary>
        protected internal bool ItemVisible(int index)
        {
            TRect R;
            IntPtr rectPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TRect)));
            try
            {
                Perform(408, index, (int) rectPtr);
                R = (TRect) Marshal.PtrToStructure(rectPtr, typeof(TRect));
            }
            finally
            {
                Marshal.FreeHGlobal(rectPtr);
            }
            return VclTypes.PtInRect(ClientRect, R.TopLeft);
        }

        /// <summary>
        /// True only while a hint window exists and has a handle. CancelHint makes it false without
        /// freeing the object.
        /// </summary>
        protected internal bool IsHintWindowActive()
        {
            return !((FHintWindow == null) || (!FHintWindow.HandleAllocated()));
        }

        /// <summary>
        /// Descendants may override this to forbid editing. Here editing is refused only in virtual
        /// mode.
        /// </summary>
        protected internal virtual bool CanEdit()
        {
            return !VirtualMode;
        }

        /// <summary>
        /// EnterEditMode places the editor with this rectangle, so descendants can move or resize
        /// it.
        /// </summary>
        protected internal virtual TRect GetEditRect(int index)
        {
            return ItemRect(index);
        }

        /// <summary>
        /// Styles from lbVirtual to lbVirtualOwnerDraw, by ordinal, fetch text through DoGetData.
        /// All other styles index Items, so the index must be in range.
        /// </summary>
        protected internal virtual string GetStringValue(int index)
        {
            TListBoxStyle ti = Style;
            if ((uint) ti >= (uint) TListBoxStyle.lbVirtual
                && (uint) ti <= (uint) TListBoxStyle.lbVirtualOwnerDraw)
                return DoGetData(index);
            return Items[index];
        }

        /// <summary>
        /// Themes are used only when all three global theme switches are on, and even then only
        /// when CtlXP is true.
        /// </summary>
        protected internal bool UseXP()
        {
            bool result;
            result = false;
            if ((XPStyles.XPThemesAvailable && AppClass.ZALNETORApplication.XPThemesSupported) && AppClass.ZALNETORApplication.UseXPThemes)
                result = FCtlXP;
            return result;
        }

        /// <summary>
        /// Rebuilds the window so that the style bits and border pick up the theme. The rebuild is
        /// skipped while component-state bits 0x3 are set.
        /// </summary>
        protected internal virtual void DoThemeChanged()
        {
            if (((int) TComponentHelper.get_ComponentState(this) & 3) == 0)
                RecreateWnd();
        }

        /// <summary>
        /// FLast is set to -20 so that the first LB_GETTOPINDEX on the new window always
        /// invalidates the client area. Bit 0x100000 is set only for lbltHorzScrollBar and cleared
        /// otherwise. Bit 0x200000 is cleared when VerticalScrollBar is off.
        /// </summary>
        protected internal override void CreateParams(ref TCreateParams Params)
        {
            base.CreateParams(ref Params);
            FLast = -20;

            if (FLargeTextOptions == TLMDListBoxLargeTextOptions.lbltHorzScrollBar)
                Params.Style = Params.Style | 0x100000;
            else
                Params.Style = Params.Style & unchecked((int)0xFFEFFFFF);

            if (!FVertical)
                Params.Style = Params.Style & unchecked((int)0xFFDFFFFF);

            // A themed single border with Ctl3D sets style bit 0x800000 and clears extended bit
            // 0x200, so the frame comes from DrawBorder instead.
            if (UseXP() && VclControls.NewStyleControls && Ctl3D
              && (BorderStyle == Borland.Vcl.Forms.TBorderStyle.bsSingle))
            {
                Params.Style = Params.Style | 0x800000;
                Params.ExStyle = Params.ExStyle & unchecked((int)0xFFFFFDFF);
            }
        }

        protected internal override void CreateWnd()
        {
            // HideSelection is turned off for multi-select lists before the window exists, so the
            // two are never active together after a rebuild.
            if (MultiSelect && FHideSelection)
                FHideSelection = false;
            base.CreateWnd();
            SetHorzExtent();
        }

        /// <summary>
        /// Shrinks the rectangle by Margin on both sides and by one pixel at the bottom, which
        /// leaves room for the grid line. For example, Margin 1 turns (0,0,100,16) into
        /// (1,0,99,15). An assigned OnDrawItem receives that rectangle and replaces the built-in
        /// text drawing.
        /// </summary>
        protected internal override void DrawItem(int Index, TRect Rect, TOwnerDrawState State)
        {
            Rect.Right = Rect.Right - FMargin;
            Rect.Left = Rect.Left + FMargin;
            Rect.Bottom = Rect.Bottom - 1;
            if (get_OnDrawItem() != null)
                get_OnDrawItem()(this, Index, Rect, State);
            else
            {
                // Starts from 0x804 with BiDi flags added. Single-line rows add 0x20, and
                // multi-line rows add 0x10.
                int f = DrawTextBiDiModeFlags(0x804);
                if (!MultiLine)
                    f |= 0x20;
                else
                    f |= 0x10;

                string value = GetStringValue(Index);
                // lbltEndEllipsis adds 0x8000 and lbltPathEllipsis adds 0x4000. Other options add
                // nothing.
                switch (FLargeTextOptions)
                {
                    case TLMDListBoxLargeTextOptions.lbltEndEllipsis:
                        f |= 0x8000;
                        break;
                    case TLMDListBoxLargeTextOptions.lbltPathEllipsis:
                        f |= 0x4000;
                        break;
                }
                // The style argument is 1 shifted by the enabled flag, which gives 2 when enabled
                // and 1 when disabled.
                GraphUtils.ZALNETORDrawTextExt(Canvas, value, FFont3D, Rect, f,
                  (TLMDDrawTextStyles) (ushort) (1 << (Enabled ? 1 : 0)), IntPtr.Zero);
            }
        }

        protected internal virtual void DoSelect()
        {
            if (FOnSelect != null)
                FOnSelect(this);
        }

        /// <summary>
        /// Returns -1 in this class. Descendants can override it.
        /// </summary>
        protected internal virtual int GetFieldValue()
        {
            return -1;
        }

        /// <summary>
        /// Any open hint is closed on a key press. Key codes 0x2E, 0x2D and 0x71 act only when
        /// lboAllowDelete, lboAllowInsert or lboAllowEdit respectively is set, and then return
        /// without the base handling. All other keys fall through to the base.
        /// </summary>
        protected internal override void KeyDown(ref ushort Key, TShiftState Shift)
        {
            if (IsHintWindowActive())
                CancelHint();

            switch (Key)
            {
                case 0x2E:
                    if ((FEditOptions & TLMDListBoxEditOptions.lboAllowDelete) != 0)
                    {
                        DeleteSelected();
                        return;
                    }
                    break;
                case 0x2D:
                    if ((FEditOptions & TLMDListBoxEditOptions.lboAllowInsert) != 0)
                    {
                        // With Ctrl the new row goes after the current one, otherwise before it.
                        // With no current row, ItemIndex is -1, so plain insert appends and Ctrl
                        // inserts at row 0.
                        if ((Shift & TShiftState.ssCtrl) != 0)
                            EnterEditMode(true, ItemIndex + 1);
                        else
                            EnterEditMode(true, ItemIndex);
                        return;
                    }
                    break;
                case 0x71:
                    if ((FEditOptions & TLMDListBoxEditOptions.lboAllowEdit) != 0)
                    {
                        EnterEditMode(false, -1);
                        return;
                    }
                    break;
            }
            base.KeyDown(ref Key, Shift);
        }

        /// <summary>
        /// The label is placed after streaming finishes, because SetLabelPosition skips the move
        /// while component-state bits 0x3 are set.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            SetLabelPosition(FLabelPosition);
        }

        /// <summary>
        /// Runs the base measuring first, then can only raise the height, never lower it. Index -1
        /// and lists without ItemAutoHeight keep the base value.
        /// </summary>
        protected internal override void MeasureItem(int Index, ref int Height)
        {
            base.MeasureItem(Index, ref Height);
            if (Index != -1)
                if (FAutoHeight)
                {
                    TRect r;
                    if (FMultiLine)
                    {
                        // Multi-line rows are measured at the full client width, so the height
                        // follows the wrapping.
                        r = VclTypes.Rect(0, 0, ClientWidth, 0);
                        GraphUtils.ZALNETORDrawTextCalc(GetStringValue(Index), FFont3D, ref r, Font, MultiLine, false, 0, 0x50);
                    }
                    else
                    {
                        r = VclTypes.Rect(0, 0, 0, 0);
                        // Single-line rows measure a sample of a capital letter and a letter with
                        // a descender, which gives one line's height regardless of the row text.
                        GraphUtils.ZALNETORDrawTextCalc("Wq", FFont3D, ref r, Font, MultiLine, false, 0, 0x40);
                    }
                    // For example, a measured bottom of 18 against a height of 16 gives 19. A
                    // bottom of 14 keeps 16.
                    if (r.Bottom > Height)
                        Height = r.Bottom + 1;
                }
        }

        /// <summary>
        /// A click closes any hint left over from WMSetCursor.
        /// </summary>
        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseDown(Button, Shift, X, Y);
            if (IsHintWindowActive())
                CancelHint();
        }

        /// <summary>
        /// Clears the reference when the bound label is destroyed elsewhere. This works because
        /// SetupEditLabel registered FreeNotification.
        /// </summary>
        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            if (Equals(AComponent, FEditLabel))
                if (Operation == TOperation.opRemove)
                FEditLabel = null;
        }

        /// <summary>
        /// Only lbltHorzScrollBar mode intercepts messages, to keep FHorzWidth in step with row
        /// changes. In every other mode messages pass straight to the base.
        /// </summary>
        protected internal override void WndProc(ref TMessage Message)
        {
            if (FLargeTextOptions != TLMDListBoxLargeTextOptions.lbltHorzScrollBar)
                base.WndProc(ref Message);
            else
                switch (Message.Msg)
                {
                    case VclMessages.WM_SETFONT:
                        {
                            // The Canvas takes the new font before every row is measured again,
                            // because GetHorzExtent measures with the Canvas.
                            base.WndProc(ref Message);
                            Canvas.Font.Assign(Font);
                            InitHorzExtent();
                            break;
                        }
                    case VclMessages.LB_ADDSTRING:
                    case VclMessages.LB_INSERTSTRING:
                        {
                            base.WndProc(ref Message);
                            // LB_ADDSTRING and LB_INSERTSTRING return the new row's index in
                            // Result, so only that row is measured. For example, a new row
                            // measuring 180 raises a width of 140 to 180.
                            FHorzWidth = Procs.ZALNETORMax(new int[] { FHorzWidth, GetHorzExtent((int)Message.Result) } );
                            SetHorzExtent();
                            break;
                        }
                    case VclMessages.LB_DELETESTRING:
                        {
                            // The row is measured before deletion, while it still exists. Only
                            // deleting a row at least as wide as the current maximum scrolls with
                            // code 6 and rescans all rows. Narrower rows leave the width as it is.
                            if (GetHorzExtent((int)Message.WParam) >= FHorzWidth)
                            {
                                MoveHorz(6);
                                base.WndProc(ref Message);
                                InitHorzExtent();
                            }
                            else
                                base.WndProc(ref Message);
                            break;
                        }
                    case VclMessages.LB_RESETCONTENT:
                        {
                            // Clearing all rows resets the width to 0 and sends scroll code 6
                            // before the base handling empties the list.
                            FHorzWidth = 0;
                            SetHorzExtent();
                            MoveHorz(6);
                            base.WndProc(ref Message);
                            break;
                        }
                    default:
                        base.WndProc(ref Message);
                        break;
                }
        }

        /// <summary>
        /// Opens an edit control over a row. NewItem inserts an empty row at Index, or appends one
        /// when Index is out of range or the list is Sorted. Otherwise the current row is edited.
        /// An open editor is closed first, and any hint is cancelled.
        /// </summary>
        protected internal virtual void EnterEditMode([In] [DefaultParameterValue(false)] bool NewItem, 
          [DefaultParameterValue(-1)]  int Index)
        {
            if (IsHintWindowActive())
            {
                CancelHint();
            }

            if (CanEdit())
            {
                if (FEdit != null)
                {
                    CancelEditMode();
                }

                bool DoDefault = false;
                TRect R;
                FEdit = new TLMDCustomListBoxEdit(this);
                FEdit.Parent = this;

                if ((FEditOptions & TLMDListBoxEditOptions.lboNo3DFrame) != 0)
                {
                    FEdit.Ctl3D = false;
                }

                if (FOnEditShow != null)
                {
                    // A handler that sets DoDefault to true stops the edit: the editor just
                    // created is freed and nothing else changes.
                    FOnEditShow(this, ItemIndex, ref DoDefault);
                }

                if (DoDefault)
                {
                    object aObject = FEdit;
                    VclSysUtils.FreeAndNil(ref aObject);
                    FEdit = aObject as TLMDCustomListBoxEdit;
                    return;
                }

                if (NewItem)
                {
                    if ((Index > -1) && (Index < Items.Count) && (!Sorted))
                    {
                        FEditIndex = Index;
                        Items.Insert(Index, "");
                    }
                    else
                    {
                        FEditIndex = Items.Add("");
                    }
                }
                else
                {
                    FEditIndex = ItemIndex;
                }

                // Clearing the selection while editing keeps the row from showing as selected
                // under the editor. CancelEditMode selects FEditIndex again.
                ItemIndex = -1;

                if (MultiSelect)
                {
                    ClearSelection();
                }

                FEdit.OnExit = DoOnEditExit;
                FEdit.OnKeyDown = DoOnEditKeyDown;
                FEdit.WantTabs = true;

                if (NewItem)
                {
                    // The tag records the inserted row so that Escape can delete it. For example,
                    // a new row at index 5 gives Tag 260.
                    FEdit.Tag = 255 + FEditIndex;
                }

                if (FEditIndex > -1)
                {
                    FEdit.Text = Items[FEditIndex];

                    // Scrolls so that the edited row becomes the top row when its top-left corner
                    // is not inside the client area.
                    if (!ItemVisible(FEditIndex))
                    {
                        TopIndex = FEditIndex;
                    }
                }

                if ((FEditOptions & TLMDListBoxEditOptions.lboSelectText) != 0)
                {
                    FEdit.SelectAll();
                }

                R = GetEditRect(FEditIndex);

                // Converts Bottom into a height. For example, a row rectangle from 32 to 48 gives
                // 17. OnEditMeasure may change that height before the editor is placed one pixel
                // above the row top, with R.Right passed as its width.
                R.Bottom = R.Bottom - R.Top + 1;
                if (FOnEditMeasure != null)
                {
                    FOnEditMeasure(this, FEditIndex, ref R.Bottom);
                }

                FEdit.SetBounds(R.Left, R.Top - 1, R.Right, R.Bottom);

                FEdit.SetFocus();
            }
        }

        /// <summary>
        /// The editor's handlers are detached before it is freed, so it cannot call back into
        /// DoOnEditExit or DoOnEditKeyDown during teardown. The edited row is then reselected, or
        /// added to the selection in multi-select lists, and focus returns to the list.
        /// </summary>
        protected internal virtual void CancelEditMode()
        {
            if (FEdit != null)
            {
                FEdit.OnExit = null;
                FEdit.OnKeyDown = null;
                object editObj = FEdit; VclSysUtils.FreeAndNil(ref editObj); FEdit = editObj as TLMDCustomListBoxEdit;
                if (FOnEditHide != null) FOnEditHide(this);
                if (FEditIndex != -1)
                    if (MultiSelect)
                    set_Selected(FEditIndex, true);
                else
                    ItemIndex = FEditIndex;
                FEditIndex = -1;
                SetFocus();
            }
        }

        /// <summary>
        /// Creates the label only once and sets FHasBoundLabel. FreeNotification lets Notification
        /// clear FEditLabel if the label is destroyed elsewhere. FocusControl links the label to
        /// this list box.
        /// </summary>
        protected internal void SetupEditLabel()
        {
            if (FEditLabel == null)
            {
                FHasBoundLabel = true;
                FEditLabel = new TLMDBoundLabel(this);
                FEditLabel.FreeNotification(this);
                FEditLabel.FocusControl = this;
            }
        }

        /// <summary>
        /// While component-state bit 0x10 is set, a label that is empty or still shows the old name
        /// follows the rename. A caption that has been edited is left alone.
        /// </summary>
        protected internal override void SetName([In] [TComponentName] string Value)
        {
            if ((FEditLabel != null) && (((int) TComponentHelper.get_ComponentState(this) & 0x10) != 0))
                if (FEditLabel.GetTextLen() == 0 || VclSysUtils.CompareText(FEditLabel.Caption, Name) == 0)
                    FEditLabel.Caption = Value;
            base.SetName(Value);
        }

        /// <summary>
        /// The label is moved to the same parent and made visible whenever the list box gets a
        /// parent.
        /// </summary>
        protected internal override void SetParent(TWinControl AParent)
        {
            base.SetParent(AParent);

            if (FEditLabel != null)
            {
                FEditLabel.Parent = AParent;
                FEditLabel.Visible = true;
            }
        }

        /// <summary>
        /// The "SubLabel" binary property is declared only when a bound label exists. It is read
        /// through ReadEditLabel.
        /// </summary>
        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);

            if (FHasBoundLabel)
                Filer.DefineBinaryProperty("SubLabel", ReadEditLabel, null, false);
        }

        #endregion
        #endregion

        #region Internal

        #region Fields

        // FIELDS

        internal string FAbout;
        internal bool FMultiLine;
        internal TLMD3DCaption FFont3D;
        /// <summary>
        /// The last top index seen by LBGetTopIndex. A value of -1 or -20 never matches a real
        /// index, so the next check always invalidates.
        /// </summary>
        internal int FLast;
        internal bool FTransparent;
        internal TNotifyEvent FOnSelect;
        internal TLMDListBoxEditOptions FEditOptions;
        /// <summary>
        /// The row being edited, or -1 when no editor is open or the inserted row was dropped.
        /// </summary>
        internal int FEditIndex;
        internal TLMDListBoxEditShowEvent FOnEditShow;
        internal TLMDListBoxEditMeasureEvent FOnEditMeasure;
        internal TLMDListBoxEditChangeEvent FOnEditChange;
        internal TNotifyEvent FOnEditHide;
        internal bool FVertical;
        /// <summary>
        /// Set by CMMouseEnter and cleared by CMMouseLeave. DrawBorder and the focus handlers use
        /// it to choose the frame.
        /// </summary>
        internal bool FMouseOver;
        internal bool FFlat;
        internal bool FHideFocus;
        internal bool FHorzGridline;
        internal TColor FDisabledColor;
        internal TColor FSelectedColor;
        internal TColor FSelectedFontColor;
        internal TColor FHorzGridColor;
        internal TPenStyle FHorzGridStyle;
        /// <summary>
        /// The widest row extent plus 4 pixels of padding, kept by WndProc and InitHorzExtent.
        /// CNDrawItem widens row rectangles to it.
        /// </summary>
        internal int FHorzWidth;
        internal bool FHideSelection;
        internal bool FCtlXP;
        /// <summary>
        /// The open in-place editor, owned and freed by this control through CancelEditMode.
        /// </summary>
        internal TLMDCustomListBoxEdit FEdit;
        internal TLMDListBoxLargeTextOptions FLargeTextOptions;
        /// <summary>
        /// Pixels taken off the left and right of each row by DrawItem, and added back twice when
        /// rows are widened to FHorzWidth.
        /// </summary>
        internal byte FMargin;
        internal TFontStyles FSelectedFontStyle;
        /// <summary>
        /// Created lazily by GetHintWindow. Its handle is released on cancel, and the object is
        /// freed on destroy.
        /// </summary>
        internal THintWindow FHintWindow;
        internal bool FVirtual;
        internal bool FAutoHeight;
        internal bool FBeveledFocus;
        internal TColor FBevelFocusLightColor;
        internal TColor FBevelFocusDarkColor;
        internal TLMDBoundLabel FEditLabel;
        /// <summary>
        /// Drives DefineProperties, so the label is streamed only when this is set.
        /// </summary>
        internal bool FHasBoundLabel;
        internal TLabelPosition FLabelPosition;
        internal bool FLabelSync;
        internal int FLabelSpacing;
        /// <summary>
        /// Together with FAutoHeight and FVirtual, decides the Style chosen by SetListBoxStyle.
        /// </summary>
        internal bool FMeasureItem;

        #endregion
        #region ILMDBackground Impl

        public virtual TBitmap BackBitmap()
        {
            // The host's background bitmap that transparent drawing copies from.
            return Background.ZALNETORBackBitmap(this);
        }

        public virtual bool BackBitmapCheck()
        {
            return Background.ZALNETORBackBitmapCheck(this);
        }

        /// <summary>
        /// Maps src into bitmap coordinates, offset by the border, and copies a block the size of
        /// dest onto the Canvas. It always returns true.
        /// </summary>
        public virtual bool BackDrawArea(TCanvas Canvas, [In] TRect dest, [In] TPoint src,
          [DefaultParameterValue((ushort)0)]  ushort flags)
        {
            TPoint Point = BackMapPoint(VclTypes.Point(src.X, src.Y));
            Canvas.CopyRect(dest, BackBitmap().Canvas, VclTypes.Bounds(Point.X, Point.Y, dest.Right - dest.Left,
              dest.Bottom - dest.Top));
            return true;
        }

        public bool isTransparentSet()
        {
            return FTransparent;
        }

        /// <summary>
        /// Maps a client point into background bitmap coordinates. When a border is shown, the
        /// border width is added on both axes, so that client (0,0) with a 2-pixel border reads
        /// from 2 pixels further in. Without a background bitmap the point is returned unchanged.
        /// </summary>
        public virtual TPoint BackMapPoint([In] TPoint aValue)
        {
            int bw;
            TPoint Result;

            if (BackBitmapCheck())
            {
                Result = Background.ZALNETORBackMapPoint(this, aValue);
                if (BorderStyle != Borland.Vcl.Forms.TBorderStyle.bsNone)
                {
                    bw = GraphUtils.ZALNETORGetCtrlBorderWidth(Ctl3D, BorderStyle, UseXP());
                    Result.X = Result.X + bw;
                    Result.Y = Result.Y + bw;
                }
            }
            else
                Result = aValue;
            return Result;
        }

        [return: HPALETTE]
        public virtual uint BackBitmapPalette()
        {
            return Background.ZALNETORBackBitmapPalette(this);
        }

        /// <summary>
        /// Repaints when the background changes, except while component-state bits 1 or 8 are set.
        /// </summary>
        public void BackUpdate()
        {
            if (((int) TComponentHelper.get_ComponentState(this) & 1) == 0)
                if (((int) TComponentHelper.get_ComponentState(this) & 8) == 0)
                Repaint();
        }

        #endregion
        #region ILMDBackground Virtual Members

        /// <summary>
        /// No background child controls are exposed here: the count is 0 and every index returns
        /// null.
        /// </summary>
        public virtual TControl BackControl(int index)
        {
            return null;
        }

        public virtual int BackControlCount()
        {
            return 0;
        }

        #endregion
        #region ILMDThemes Impl

        /// <summary>
        /// Always reports theme support. UseXP still decides whether themes are actually used.
        /// </summary>
        public bool ControlSupportsXP()
        {
            return true;
        }

        #endregion
        #region TLMDListBox Impl

        // LISTBOX METHODS

        public override void SetBounds(int ALeft, int ATop, int AWidth, int AHeight)
        {
            base.SetBounds(ALeft, ATop, AWidth, AHeight);
            // Every move or resize places the label again. SetLabelPosition does nothing when
            // there is no label.
            SetLabelPosition(FLabelPosition);
        }

        public void AddItemByEditor()
        {
            // An index of -1 fails the range test in EnterEditMode, so the new row is appended.
            EnterEditMode(true, -1);
        }

        public void DisplayEditor([In] int Index)
        {
            // Index -1 and indices at or past the end are ignored. Otherwise the row becomes
            // current and is edited in place.
            if ((Index != -1) && (Index < Items.Count))
            {
                ItemIndex = Index;
                EnterEditMode(false, -1);
            }
        }

        public void HideEditor()
        {
            // Closes the editor without writing its text back. A row inserted for it stays in the
            // list.
            CancelEditMode();
        }

        public void MoveHorz(ushort flag)
        {
            // Sends WM_HSCROLL with the flag as wParam. WndProc uses code 6 before rows are
            // removed.
            Perform(VclMessages.WM_HSCROLL, (int) flag, 0);
        }

        /// <summary>
        /// Multi-select lists delete from the end downward, so that removing a row never shifts the
        /// rows still to be checked. In a single-select list the same position stays current. For
        /// example, deleting row 4 of 5 leaves 4 rows, so 4 is out of range and row 3 becomes
        /// current. Deleting the only row leaves no row current.
        /// </summary>
        public override void DeleteSelected()
        {
            int i;
            if (MultiSelect)
            {
                Items.BeginUpdate();
                i = Items.Count - 1;
                if (i >= 0)
                    do
                    {
                        if (get_Selected(i))
                            Items.Delete(i);
                        i--;
                    }
                    while (i != -1);
                Items.EndUpdate();
            }
            else
                if (ItemIndex != -1)
            {
                i = ItemIndex;
                Items.Delete(i);
                if (Items.Count > 0)
                    if (i < Items.Count)
                    ItemIndex = i;
                else
                    ItemIndex = i - 1;
            }
        }

        #endregion
        #region IValidatingMsgControl Impl

        public void SetErrorMessage(string val, int errorLevel)
        {
            // A non-empty message is appended as a new row. An empty message adds nothing.
            if (val != "")
                Items.Add(val);
        }

        public string GetLastErrorMessage()
        {
            // Returns the last row's text, or null when the list is empty.
            string s;
            s = null;
            if (Items.Count > 0)
                s = Items[Items.Count - 1];
            return s;
        }

        #endregion
        #region Properties
        #region MultiSelect

        /// <summary>
        /// CreateWnd turns HideSelection off for multi-select lists.
        /// </summary>
        [DefaultValue((short) 0)]
        [Browsable(true)]
        public bool MultiSelect
        {
            get { return base.MultiSelect; }
            set { base.MultiSelect = value; }
        }

        #endregion
        #region BeveledFocus

        [DefaultValue((short) 0)]
        [Browsable(true)]
        public bool BeveledFocus
        {
            get { return FBeveledFocus; }
            [param: In]
            set { SetBeveledFocus(value); }
        }

        #endregion
        #region BevelFocusShadowColor

        /// <summary>
        /// Stored in FBevelFocusDarkColor. The default matches the constructor value.
        /// </summary>
        [DefaultValue(0x808080)]
        [Browsable(true)]
        public TColor BevelFocusShadowColor
        {
            get { return FBevelFocusDarkColor; }
            [param: In]
            set { SetBevelFocusDarkColor(value); }
        }

        #endregion
        #region BevelFocusLightColor

        [DefaultValue(0xFFFFFF)]
        [Browsable(true)]
        public TColor BevelFocusLightColor
        {
            get { return FBevelFocusLightColor; }
            [param: In]
            set { SetBevelFocusLightColor(value); }
        }

        #endregion
        #region MeasureItemEvent

        /// <summary>
        /// When true, the style becomes variable height, so each row is measured through
        /// MeasureItem.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short) 0)]
        public bool MeasureItemEvent
        {
            get { return FMeasureItem; }
            [param: In]
            set { SetMeasureItem(value); }
        }

        #endregion
        #region About

        /// <summary>
        /// A plain stored string. Nothing else in the control reads it.
        /// </summary>
        [TLMDAboutVar]
        [Browsable(true)]
        public string About
        {
            [return: TLMDAboutVar]
            get { return FAbout; }
            [param: TLMDAboutVar]
            set { FAbout = value; }
        }

        #endregion
        #region Font3D

        /// <summary>
        /// The setter assigns into the existing caption object instead of replacing it, so the
        /// change notification keeps working.
        /// </summary>
        [Browsable(true)]
        public TLMD3DCaption Font3D
        {
            get { return FFont3D; }
            set { SetFont3D(value); }
        }

        #endregion
        #region Transparent

        /// <summary>
        /// Takes effect only when the host also provides a background bitmap (see CheckOptimized).
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short) 0)]
        public bool Transparent
        {
            get { return FTransparent; }
            set { SetTransparent(value); }
        }

        #endregion
        #region HideSelection

        [DefaultValue((short) 0)]
        [Browsable(true)]
        public bool HideSelection
        {
            get { return FHideSelection; }
            [param: In]
            set { SetHideSelection(value); }
        }

        #endregion
        #region Margin

        /// <summary>
        /// The default of 1 matches the constructor's FMargin.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short) 1)]
        public byte Margin
        {
            get { return FMargin; }
            [param: In]
            set { SetMargin(value); }
        }

        #endregion
        #region HorzGridColor

        /// <summary>
        /// 0xC0C0C0 matches the value set in the constructor.
        /// </summary>
        [DefaultValue(0xC0C0C0)]
        [Browsable(true)]
        public TColor HorzGridColor
        {
            get { return FHorzGridColor; }
            [param: In]
            set { SetHorzGridColor(value); }
        }

        #endregion
        #region HorzGridStyle

        [DefaultValue((short) 0)]
        [Browsable(true)]
        public TPenStyle HorzGridStyle
        {
            get { return FHorzGridStyle; }
            [param: In]
            set { SetHorzGridStyle(value); }
        }

        #endregion
        #region HorzGridLine

        [DefaultValue((short) 0)]
        [Browsable(true)]
        public bool HorzGridLine
        {
            get { return FHorzGridline; }
            [param: In]
            set { SetHorzGridline(value); }
        }

        #endregion
        #region VerticalScrollBar

        /// <summary>
        /// Turning this off removes the scroll style bit in CreateParams. MeasureListBoxItems may
        /// still show or hide the vertical bar itself.
        /// </summary>
        [DefaultValue((short) (-1))]
        [Browsable(true)]
        public bool VerticalScrollBar
        {
            get { return FVertical; }
            [param: In]
            set { SetVerticalScrollBar(value); }
        }

        #endregion
        #region Flat

        /// <summary>
        /// Flat mode makes WMPaint and the focus and hover handlers repaint the border through
        /// DrawBorder.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short) 0)]
        public bool Flat
        {
            get { return FFlat; }
            [param: In]
            set { SetFlat(value); }
        }

        #endregion
        #region SelectedColor

        /// <summary>
        /// -16777203 is the signed form of 0xFF00000D, the value set in the constructor.
        /// </summary>
        [DefaultValue(-16777203)]
        [Browsable(true)]
        public TColor SelectedColor
        {
            get { return FSelectedColor; }
            [param: In]
            set { SetSelectedColor(value); }
        }

        #endregion
        #region DisabledColor

        /// <summary>
        /// -16777211 is the signed form of 0xFF000005 from the constructor.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(-16777211)]
        public TColor DisabledColor
        {
            get { return FDisabledColor; }
            [param: In]
            set { SetDisabledColor(value); }
        }

        #endregion
        #region SelectedFontColor

        /// <summary>
        /// -16777202 is the signed form of 0xFF00000E from the constructor.
        /// </summary>
        [DefaultValue(-16777202)]
        [Browsable(true)]
        public TColor SelectedFontColor
        {
            get { return FSelectedFontColor; }
            [param: In]
            set { SetSelectedFontColor(value); }
        }

        #endregion
        #region SelectedFontStyle

        [Browsable(true)]
        [DefaultValue((short) 0)]
        public TFontStyles SelectedFontStyle
        {
            get { return FSelectedFontStyle; }
            [param: In]
            set { SetSelectedFontStyle(value); }
        }

        #endregion
        #region HideFocus

        /// <summary>
        /// Even when this is false, a disabled control hides the focus mark in CNDrawItem.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short) 0)]
        public bool HideFocus
        {
            get { return FHideFocus; }
            [param: In]
            set { SetHideFocus(value); }
        }

        #endregion

        #region Align

        [DefaultValue((short) 0)]
        [Browsable(true)]
        public TAlign Align
        {
            get { return base.Align; }
            set { base.Align = value; }
        }

        #endregion

        #region BorderStyle

        /// <summary>
        /// bsNone makes DrawBorder and the border offset in BackMapPoint do nothing. bsSingle with
        /// themes changes the style bits in CreateParams.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short) 1)]
        public Borland.Vcl.Forms.TBorderStyle BorderStyle
        {
            get { return base.BorderStyle; }
            set { base.BorderStyle = value; }
        }

        #endregion
        #region Ctl3D

        /// <summary>
        /// Ctl3D feeds the border width calculation and the themed border decision in WMNCPaint and
        /// CreateParams.
        /// </summary>
        public bool Ctl3D
        {
            get { return base.Ctl3D; }
            set { base.Ctl3D = value; }
        }

        public bool stored_Ctl3D()
        {
            return base.stored_Ctl3D();
        }

        #endregion
        #region Color

        public TColor Color
        {
            get { return base.Color; }
            set { base.Color = value; }
        }

        public bool stored_Color()
        {
            return base.stored_Color();
        }

        #endregion

        #region DragCursor

        [Browsable(true)]
        [DefaultValue((short) (-12))]
        public TCursor DragCursor
        {
            get { return base.DragCursor; }
            set { base.DragCursor = value; }
        }

        #endregion
        #region DragMode

        [DefaultValue((short) 0)]
        [Browsable(true)]
        public TDragMode DragMode
        {
            get { return base.DragMode; }
            set { base.DragMode = value; }
        }

        #endregion
        #region Enabled

        public bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        public bool stored_Enabled()
        {
            return base.stored_Enabled();
        }

        #endregion
        #region ExtendedSelect

        [Browsable(true)]
        [DefaultValue((short) (-1))]
        public bool ExtendedSelect
        {
            get { return base.ExtendedSelect; }
            set { base.ExtendedSelect = value; }
        }

        #endregion
        #region Font

        /// <summary>
        /// In lbltHorzScrollBar mode, a WM_SETFONT reaching WndProc measures every row again.
        /// </summary>
        public TFont Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        public bool stored_Font()
        {
            return base.stored_Font();
        }

        #endregion
        #region ImeMode

        [Browsable(true)]
        [DefaultValue((short) 3)]
        public TImeMode ImeMode
        {
            get { return base.ImeMode; }
            set { base.ImeMode = value; }
        }

        #endregion
        #region ImeName

        [Browsable(true)]
        [TImeName]
        public string ImeName
        {
            [return: TImeName]
            get { return base.ImeName; }
            [param: TImeName]
            set { base.ImeName = value; }
        }

        #endregion
        #region IntegralHeight

        [Browsable(true)]
        [DefaultValue((short) 0)]
        public bool IntegralHeight
        {
            get { return base.IntegralHeight; }
            set { base.IntegralHeight = value; }
        }

        #endregion
        #region ItemHeight

        /// <summary>
        /// The starting height passed to MeasureItem, and the height used to fix a zero-height
        /// focus rectangle.
        /// </summary>
        [Browsable(true)]
        public int ItemHeight
        {
            get { return base.ItemHeight; }
            set { base.ItemHeight = value; }
        }

        #endregion
        #region ParentColor

        [Browsable(true)]
        [DefaultValue((short) 0)]
        public bool ParentColor
        {
            get { return base.ParentColor; }
            set { base.ParentColor = value; }
        }

        #endregion
        #region ParentCtl3D

        [DefaultValue((short) (-1))]
        [Browsable(true)]
        public bool ParentCtl3D
        {
            get { return base.ParentCtl3D; }
            set { base.ParentCtl3D = value; }
        }

        #endregion
        #region ParentFont

        [Browsable(true)]
        [DefaultValue((short) (-1))]
        public bool ParentFont
        {
            get { return base.ParentFont; }
            set { base.ParentFont = value; }
        }

        #endregion
        #region ParentShowHint

        [DefaultValue((short) (-1))]
        [Browsable(true)]
        public bool ParentShowHint
        {
            get { return base.ParentShowHint; }
            set { base.ParentShowHint = value; }
        }

        #endregion
        #region PopupMenu

        [Browsable(true)]
        public TPopupMenu PopupMenu
        {
            get { return base.PopupMenu; }
            set { base.PopupMenu = value; }
        }

        #endregion
        #region ShowHint

        public bool ShowHint
        {
            get { return base.ShowHint; }
            set { base.ShowHint = value; }
        }

        public bool stored_ShowHint()
        {
            return base.stored_ShowHint();
        }

        #endregion
        #region Sorted

        /// <summary>
        /// A sorted list makes EnterEditMode append new rows instead of inserting them at the
        /// requested position.
        /// </summary>
        [DefaultValue((short) 0)]
        [Browsable(true)]
        public bool Sorted
        {
            get { return base.Sorted; }
            set { base.Sorted = value; }
        }

        #endregion
        #region TabOrder

        [Browsable(true)]
        [DefaultValue((short) (-1))]
        public TTabOrder TabOrder
        {
            get { return base.TabOrder; }
            set { base.TabOrder = value; }
        }

        #endregion
        #region TabStop

        [Browsable(true)]
        [DefaultValue((short) (-1))]
        public bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        #endregion
        #region Visible

        public bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        public bool stored_Visible()
        {
            return base.stored_Visible();
        }

        #endregion
        #region OnSelect

        /// <summary>
        /// Synchronized instance methods lock on the control itself, so get and set of the handler
        /// are serialized.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnSelect()
        {
            return FOnSelect;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnSelect(TNotifyEvent Value)
        {
            FOnSelect = Value;
        }

        public event TNotifyEvent OnSelect
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                set_OnSelect(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnSelect() == value)
                    set_OnSelect(null);
            }
        }

        #endregion
        #region OnClick

        /// <summary>
        /// Forwards to the base event without any extra handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnClick()
        {
            return base.OnClick;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnClick(TNotifyEvent Value)
        {
            base.OnClick = Value;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool stored_OnClick()
        {
            return base.stored_OnClick();
        }

        #endregion
        #region OnDblClick

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDblClick()
        {
            return base.OnDblClick;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDblClick(TNotifyEvent Value)
        {
            base.OnDblClick = Value;
        }

        #endregion
        #region OnDragDrop

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDragDropEvent get_OnDragDrop()
        {
            return base.OnDragDrop;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragDrop(TDragDropEvent Value)
        {
            base.OnDragDrop = Value;
        }

        #endregion
        #region OnDragOver

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDragOverEvent get_OnDragOver()
        {
            return base.OnDragOver;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDragOver(TDragOverEvent Value)
        {
            base.OnDragOver = Value;
        }

        #endregion
        #region OnDrawItem

        /// <summary>
        /// When assigned, DrawItem passes it the margin-reduced rectangle and skips its own text
        /// drawing. CNDrawItem still paints the background, grid line and focus mark.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TDrawItemEvent get_OnDrawItem()
        {
            return base.OnDrawItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDrawItem(TDrawItemEvent Value)
        {
            base.OnDrawItem = Value;
        }

        #endregion
        #region OnEndDrag

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDrag()
        {
            return base.OnEndDrag;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDrag(TEndDragEvent Value)
        {
            base.OnEndDrag = Value;
        }

        #endregion
        #region OnEnter

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnEnter()
        {
            return base.OnEnter;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEnter(TNotifyEvent Value)
        {
            base.OnEnter = Value;
        }

        #endregion
        #region OnExit

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnExit()
        {
            return base.OnExit;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnExit(TNotifyEvent Value)
        {
            base.OnExit = Value;
        }

        #endregion
        #region OnKeyDown

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TKeyEvent get_OnKeyDown()
        {
            return base.OnKeyDown;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyDown(TKeyEvent Value)
        {
            base.OnKeyDown = Value;
        }

        #endregion
        #region OnKeyPress

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TKeyPressEvent get_OnKeyPress()
        {
            return base.OnKeyPress;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyPress(TKeyPressEvent Value)
        {
            base.OnKeyPress = Value;
        }

        #endregion
        #region OnKeyUp

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TKeyEvent get_OnKeyUp()
        {
            return base.OnKeyUp;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnKeyUp(TKeyEvent Value)
        {
            base.OnKeyUp = Value;
        }

        #endregion
        #region OnMeasureItem

        /// <summary>
        /// MeasureItem calls the base first and then may raise the result for ItemAutoHeight.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMeasureItemEvent get_OnMeasureItem()
        {
            return base.OnMeasureItem;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMeasureItem(TMeasureItemEvent Value)
        {
            base.OnMeasureItem = Value;
        }

        #endregion
        #region OnMouseDown

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseDown()
        {
            return base.OnMouseDown;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseDown(TMouseEvent Value)
        {
            base.OnMouseDown = Value;
        }

        #endregion
        #region OnMouseMove

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseMoveEvent get_OnMouseMove()
        {
            return base.OnMouseMove;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseMove(TMouseMoveEvent Value)
        {
            base.OnMouseMove = Value;
        }

        #endregion
        #region OnMouseUp

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseUp()
        {
            return base.OnMouseUp;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseUp(TMouseEvent Value)
        {
            base.OnMouseUp = Value;
        }

        #endregion
        #region OnStartDrag

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDragEvent get_OnStartDrag()
        {
            return base.OnStartDrag;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDrag(TStartDragEvent Value)
        {
            base.OnStartDrag = Value;
        }

        #endregion
        #region OnContextPopup

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TContextPopupEvent get_OnContextPopup()
        {
            return base.OnContextPopup;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnContextPopup(TContextPopupEvent Value)
        {
            base.OnContextPopup = Value;
        }

        #endregion
        #region Anchors

        public TAnchors Anchors
        {
            get { return base.Anchors; }
            set { base.Anchors = value; }
        }

        public bool stored_Anchors()
        {
            return base.stored_Anchors();
        }

        #endregion
        #region Constraints

        [Browsable(true)]
        public TSizeConstraints Constraints
        {
            get { return base.Constraints; }
            [param: In]
            set { base.Constraints = value; }
        }

        #endregion
        #region DragKind

        [Browsable(true)]
        [DefaultValue((short) 0)]
        public TDragKind DragKind
        {
            get { return base.DragKind; }
            set { base.DragKind = value; }
        }

        #endregion
        #region BiDiMode

        /// <summary>
        /// CMBiDiModeChanged copies this to the bound label, and DrawItem derives its text flags
        /// from it.
        /// </summary>
        public TBiDiMode BiDiMode
        {
            get { return base.BiDiMode; }
            set { base.BiDiMode = value; }
        }

        public bool stored_BiDiMode()
        {
            return base.stored_BiDiMode();
        }

        #endregion
        #region ParentBiDiMode

        [Browsable(true)]
        [DefaultValue((short) (-1))]
        public bool ParentBiDiMode
        {
            get { return base.ParentBiDiMode; }
            set { base.ParentBiDiMode = value; }
        }

        #endregion
        #region OnEndDock

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TEndDragEvent get_OnEndDock()
        {
            return base.OnEndDock;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnEndDock(TEndDragEvent Value)
        {
            base.OnEndDock = Value;
        }

        #endregion
        #region OnStartDock

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TStartDockEvent get_OnStartDock()
        {
            return base.OnStartDock;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnStartDock(TStartDockEvent Value)
        {
            base.OnStartDock = Value;
        }

        #endregion
        #endregion
        #endregion
    }

    #endregion
}
