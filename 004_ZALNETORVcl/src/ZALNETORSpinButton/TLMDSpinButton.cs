/*
 * A graphic spin-button control that shows up to four arrow parts (up, down, left, right) chosen
 * by the FSpinButtons flags, keeps a state per part and raises a separate click event for each
 * part, repeating it on a timer while the left button stays down. Each Paint calls CreateStates,
 * which rebuilds one hit-test region per present part and renders every state of every part into
 * the FCache strip bitmap, through the theme service, simple edge drawing or DrawState's framed
 * bitmaps. Paint then copies the cell for each part's current state into that part's region box.
 * Mouse handlers update part states through checkRgn against those regions, whose coordinates
 * include Left and Top. AddTimer, TimerExpired and RemoveTimer drive the auto-repeat between
 * MouseDown and MouseUp.
 */
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORGraph;
using ZALNETOR.Vcl.ZALNETORGraphicControl;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORUtils;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.LMDXPThemeManager;

namespace ZALNETOR.Vcl.ZALNETORSpinButton
{
  /// <summary>
  /// Each part pairs a state field (FUpBtnState, FDnBtnState, FRBtnState, FLBtnState) with a region
  /// handle; a handle of 0 means the part has no hit area, and checkRgn then leaves that part's
  /// state as it is unless the control is disabled.
  /// </summary>
  public class TLMDSpinButton : TLMDGraphicControl
  {
    /// <summary>
    /// Null while no auto-repeat runs; AddTimer creates it only when it is null, and RemoveTimer
    /// frees it and sets it back to null, which TimerExpired checks first.
    /// </summary>
    internal TLMDTimer FTimerId;
    internal TLMDSpinButtonState FDown;
    internal TLMDSpinButtonState FLastDown;
    /// <summary>
    /// Under XP or simple mode this picks between spin-edit buttons and scroll-bar arrows in
    /// CreateStates; in DrawState the scroll-bar style keeps the frame rectangle one pixel wider.
    /// </summary>
    internal TLMDExtSpinBtnStyle FExtStyle;
    /// <summary>
    /// When true and XP is not used, an up/down pair is split along the diagonal into two triangles
    /// instead of two stacked halves; exposed as OldStyle.
    /// </summary>
    internal bool FSkew;
    /// <summary>
    /// Set by a left-button MouseDown on an enabled control and cleared by MouseUp, which does
    /// nothing unless it is set; Paint also clears it while the control is disabled.
    /// </summary>
    internal bool FDragging;
    internal TNotifyEvent FOnLeftClick;
    internal TNotifyEvent FOnRightClick;
    internal TNotifyEvent FOnTopClick;
    internal TNotifyEvent FOnBottomClick;
    internal TLMDSpinButtons FSpinButtons;
    /// <summary>
    /// Receives a code from 1 to 15 in SetBtns, one per exact combination of the four button flags.
    /// </summary>
    internal int FBtnMode;
    internal TLMDBorderStyle FBorderStyle;
    internal TLMDButtonPartState FUpBtnState;
    internal TLMDButtonPartState FDnBtnState;
    internal TLMDButtonPartState FRBtnState;
    internal TLMDButtonPartState FLBtnState;
    /// <summary>
    /// Repeat period; the first repeat after a press waits FInterval + 200, later ones wait
    /// FInterval.
    /// </summary>
    internal ushort FInterval;
    /// <summary>
    /// Control size at the moment the cache was built; DrawSimpleButtons uses its X as the width of
    /// one state cell.
    /// </summary>
    internal TPoint FCacheDim;
    /// <summary>
    /// Region handles are offset by Left and Top in CreateStates, so they are in the parent's
    /// coordinates, not the control's.
    /// </summary>
    internal uint FUpRgn;
    internal uint FDnRgn;
    internal uint FRightRgn;
    internal uint FLeftRgn;
    internal bool FUseGlobalTimer;
    internal TColor FHotColor;
    /// <summary>
    /// Strip bitmap holding 4 * Width columns per present button, one Width-wide cell per part
    /// state, side by side in button order.
    /// </summary>
    internal TBitmap FCache = new TBitmap();

    /// <summary>
    /// The constructor assigns FSpinButtons directly, so SetBtns does not run and FBtnMode keeps
    /// its default value until the buttons are changed; no regions or cache contents exist until
    /// the first Paint.
    /// </summary>
    public TLMDSpinButton(Component AOwner)
      : base(AOwner)
    {
      this.FXP = true;
      this.FSkew = true;
      this.FInterval = (ushort) 100;
      this.FDown = TLMDSpinButtonState.sbUpper;
      this.FLastDown = TLMDSpinButtonState.sbUpper;
      this.Height = 20;
      this.Width = 20;
      this.FSpinButtons = TLMDSpinButtons.sbUp;
      this.FTimerId = (TLMDTimer) null;
      this.FHotColor = (TColor) 8421376U;
      this.FExtStyle = TLMDExtSpinBtnStyle.seSpinEdit;
      this.FBorderStyle = (TLMDBorderStyle) 11;
      this.FUpRgn = 0U;
      this.FDnRgn = 0U;
      this.FLeftRgn = 0U;
      this.FRightRgn = 0U;
      this.FUpBtnState = TLMDButtonPartState.bpsNormal;
      this.FDnBtnState = TLMDButtonPartState.bpsNormal;
      this.FRBtnState = TLMDButtonPartState.bpsNormal;
      this.FLBtnState = TLMDButtonPartState.bpsNormal;
    }

    /// <summary>
    /// Forces the Unit class constructor to run before this type is used.
    /// </summary>
    static TLMDSpinButton() => RuntimeHelpers.RunClassConstructor(typeof (Unit).TypeHandle);

    /// <summary>
    /// Setting repaints only when the value actually changes.
    /// </summary>
    [Browsable(false)]
    public TLMDSpinButtonState Down
    {
      get => this.FDown;
      set => this.SetDown(value);
    }

    [Browsable(false)]
    public TLMDExtSpinBtnStyle ExtStyle
    {
      get => this.FExtStyle;
      set => this.FExtStyle = value;
    }

    /// <summary>
    /// A new value takes effect on the next timer tick, because TimerExpired copies FInterval into
    /// the running timer each time it fires.
    /// </summary>
    [Browsable(false)]
    public ushort Interval
    {
      get => this.FInterval;
      set => this.FInterval = value;
    }

    [Browsable(false)]
    public bool CtlXP
    {
      get => base.CtlXP;
      set => base.CtlXP = value;
    }

    [SpecialName]
    public bool get_Enabled() => base.Enabled;

    [SpecialName]
    public void set_Enabled(bool Value) => base.Enabled = Value;

    public new bool stored_Enabled() => base.stored_Enabled();

    /// <summary>
    /// Setting goes through SetBtns, which also recomputes FBtnMode and repaints.
    /// </summary>
    [Browsable(false)]
    public TLMDSpinButtons SpinButtons
    {
      get => this.FSpinButtons;
      set => this.SetBtns(value);
    }

    [Browsable(false)]
    public bool OldStyle
    {
      get => this.FSkew;
      [param: In] set => this.SetSkew(value);
    }

    [SpecialName]
    public TColor get_Color() => base.Color;

    [SpecialName]
    public void set_Color(TColor Value) => base.Color = Value;

    public new bool stored_Color() => base.stored_Color();

    /// <summary>
    /// Used as the arrow color of a hot part by GetArrowColor and DrawSimpleButtons; setting it
    /// does not repaint by itself.
    /// </summary>
    [Browsable(false)]
    public TColor HotColor
    {
      get => this.FHotColor;
      set => this.FHotColor = value;
    }

    [Browsable(false)]
    public bool ParentColor
    {
      get => base.ParentColor;
      set => base.ParentColor = value;
    }

    [SpecialName]
    public bool get_Visible() => base.Visible;

    [SpecialName]
    public void set_Visible(bool Value) => base.Visible = Value;

    public new bool stored_Visible() => base.stored_Visible();

    /// <summary>
    /// Only read when AddTimer creates the timer, so a change while a timer exists applies to the
    /// next press.
    /// </summary>
    [Browsable(false)]
    public bool UseGlobalTimer
    {
      get => this.FUseGlobalTimer;
      set => this.FUseGlobalTimer = value;
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnBottomClick() => this.FOnBottomClick;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnBottomClick(TNotifyEvent Value) => this.FOnBottomClick = Value;

    /// <summary>
    /// This and the three events below hold one handler each: add replaces whatever handler was
    /// stored, and remove clears it only when the given handler equals the stored one.
    /// </summary>
    [Browsable(false)]
    public event TNotifyEvent OnBottomClick
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add => this.set_OnBottomClick(value);
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (!(this.get_OnBottomClick() == value))
          return;
        this.set_OnBottomClick((TNotifyEvent) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnTopClick() => this.FOnTopClick;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnTopClick(TNotifyEvent Value) => this.FOnTopClick = Value;

    [Browsable(false)]
    public event TNotifyEvent OnTopClick
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add => this.set_OnTopClick(value);
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (!(this.get_OnTopClick() == value))
          return;
        this.set_OnTopClick((TNotifyEvent) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnLeftClick() => this.FOnLeftClick;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnLeftClick(TNotifyEvent Value) => this.FOnLeftClick = Value;

    [Browsable(false)]
    public event TNotifyEvent OnLeftClick
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add => this.set_OnLeftClick(value);
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (!(this.get_OnLeftClick() == value))
          return;
        this.set_OnLeftClick((TNotifyEvent) null);
      }
    }

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TNotifyEvent get_OnRightClick() => this.FOnRightClick;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnRightClick(TNotifyEvent Value) => this.FOnRightClick = Value;

    [Browsable(false)]
    public event TNotifyEvent OnRightClick
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this.set_OnRightClick(value);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        if (!(this.get_OnRightClick() == value))
          return;
        this.set_OnRightClick((TNotifyEvent) null);
      }
    }

    /// <summary>
    /// These accessors forward to the inherited mouse event properties.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public TMouseEvent get_OnMouseDown() => this.OnMouseDown;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseDown(TMouseEvent Value) => this.OnMouseDown = Value;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TMouseEvent get_OnMouseUp() => this.OnMouseUp;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseUp(TMouseEvent Value) => this.OnMouseUp = Value;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public TMouseMoveEvent get_OnMouseMove() => this.OnMouseMove;

    [MethodImpl(MethodImplOptions.Synchronized)]
    public void set_OnMouseMove(TMouseMoveEvent Value) => this.OnMouseMove = Value;

    /// <summary>
    /// Paints directly, and only when the new value differs from the old one.
    /// </summary>
    internal void SetDown(TLMDSpinButtonState Value)
    {
      TLMDSpinButtonState fdown = this.FDown;
      this.FDown = Value;
      if (fdown == this.FDown)
        return;
      this.Paint();
    }

    /// <summary>
    /// Equal values return at once; otherwise the chained tests below each compare for an exact
    /// set, so at most one of them matches and sets FBtnMode, and an empty set leaves FBtnMode
    /// unchanged.
    /// </summary>
    internal void SetBtns(TLMDSpinButtons aValue)
    {
      if (this.FSpinButtons == aValue)
        return;
      this.FSpinButtons = aValue;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbUp))
        this.FBtnMode = 1;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown))
        this.FBtnMode = 2;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbLeft))
        this.FBtnMode = 3;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbRight))
        this.FBtnMode = 4;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown | TLMDSpinButtons.sbLeft))
        this.FBtnMode = 5;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown | TLMDSpinButtons.sbRight))
        this.FBtnMode = 6;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbLeft | TLMDSpinButtons.sbRight))
        this.FBtnMode = 7;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown | TLMDSpinButtons.sbLeft | TLMDSpinButtons.sbRight))
        this.FBtnMode = 8;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbDown))
        this.FBtnMode = 9;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbDown | TLMDSpinButtons.sbRight))
        this.FBtnMode = 10;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbDown | TLMDSpinButtons.sbLeft))
        this.FBtnMode = 11;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbDown | TLMDSpinButtons.sbLeft | TLMDSpinButtons.sbRight))
        this.FBtnMode = 12;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbLeft))
        this.FBtnMode = 13;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbLeft | TLMDSpinButtons.sbRight))
        this.FBtnMode = 14;
      if (TLMDSpinButton.MatchesButtons(this, TLMDSpinButtons.sbRight))
        this.FBtnMode = 15;
      // Repaint leads to Paint, which rebuilds the regions and cache for the new set of buttons.
      this.Repaint();
    }

    /// <summary>
    /// Runs on every Paint: it replaces the regions, resizes FCache for the present buttons and
    /// draws all states of all parts into it, choosing the theme, simple or classic path.
    /// </summary>
    internal void CreateStates()
    {
      TPoint[] apt = new TPoint[3];
      // Old handles are deleted first so each call replaces them rather than keeping the previous
      // ones.
      this.FreeRegions();
      // Example: Width 20 with up and down present gives 4 * 20 * 2 = 160 cache columns.
      this.FCache.Width = 4 * this.Width * TLMDSpinButton.CountButtons(this);
      this.FCache.Height = this.Height;
      this.FCacheDim = Borland.Vcl.Types.Unit.Point(this.Width, this.Height);
      // These tests compare a byte derived from FSpinButtons with 1, 2, 4 and 8; when it matches,
      // that single part's region covers the whole control.
      if (1 == (int) (byte) Borland.Delphi.System.Unit.__n6ffda8d2dab056e496fa4ef9((ulong) (byte) this.FSpinButtons, 1, 0, 1, 0))
        this.FUpRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(0, 0, this.Width, this.Height);
      if (2 == (int) (byte) Borland.Delphi.System.Unit.__n6ffda8d2dab056e496fa4ef9((ulong) (byte) this.FSpinButtons, 1, 0, 1, 0))
        this.FDnRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(0, 0, this.Width, this.Height);
      if (4 == (int) (byte) Borland.Delphi.System.Unit.__n6ffda8d2dab056e496fa4ef9((ulong) (byte) this.FSpinButtons, 1, 0, 1, 0))
        this.FLeftRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(0, 0, this.Width, this.Height);
      if (8 == (int) (byte) Borland.Delphi.System.Unit.__n6ffda8d2dab056e496fa4ef9((ulong) (byte) this.FSpinButtons, 1, 0, 1, 0))
        this.FRightRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(0, 0, this.Width, this.Height);
      // For the value 3 the up and down parts share the control, either as stacked halves or as
      // two triangles.
      if (3 == (int) (byte) Borland.Delphi.System.Unit.__n6ffda8d2dab056e496fa4ef9((ulong) (byte) this.FSpinButtons, 1, 0, 1, 0))
      {
        if (!this.FSkew || this.UseXP())
        {
          // The upper half takes the odd row: Height 21 gives 21 / 2 + 1 = 11, so up covers rows 0
          // to 11 and down 11 to 21.
          this.FUpRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(0, 0, this.Width, this.Height / 2 + this.Height % 2);
          this.FDnRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(0, this.Height / 2 + this.Height % 2, this.Width, this.Height);
        }
        else
        {
          // The up triangle has corners bottom-left, top-right and top-left; the down triangle has
          // bottom-left, bottom-right and top-right, so both meet on the diagonal.
          apt[0] = Borland.Vcl.Types.Unit.Point(0, this.Height);
          apt[1] = Borland.Vcl.Types.Unit.Point(this.Width, 0);
          apt[2] = Borland.Vcl.Types.Unit.Point(0, 0);
          this.FUpRgn = Borland.Vcl.Windows.Unit.CreatePolygonRgn(apt, 3, 1);
          apt[0] = Borland.Vcl.Types.Unit.Point(0, this.Height);
          apt[1] = Borland.Vcl.Types.Unit.Point(this.Width, this.Height);
          apt[2] = Borland.Vcl.Types.Unit.Point(this.Width, 0);
          this.FDnRgn = Borland.Vcl.Windows.Unit.CreatePolygonRgn(apt, 3, 1);
        }
      }
      if (12 == (int) (byte) Borland.Delphi.System.Unit.__n6ffda8d2dab056e496fa4ef9((ulong) (byte) this.FSpinButtons, 1, 0, 1, 0))
      {
        // A left/right pair splits the width as the up/down pair splits the height; the left half
        // gets the odd extra column.
        this.FLeftRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(0, 0, this.Width / 2 + this.Width % 2, this.Height);
        this.FRightRgn = Borland.Vcl.Windows.Unit.CreateRectRgn(this.Width / 2 + this.Width % 2, 0, this.Width, this.Height);
      }
      // Regions are moved into the parent's coordinates; checkRgn adds Left and Top to the mouse
      // point and Paint subtracts them from the region box to match.
      if (this.FUpRgn != 0U)
        Borland.Vcl.Windows.Unit.OffsetRgn(this.FUpRgn, this.Left, this.Top);
      if (this.FDnRgn != 0U)
        Borland.Vcl.Windows.Unit.OffsetRgn(this.FDnRgn, this.Left, this.Top);
      if (this.FLeftRgn != 0U)
        Borland.Vcl.Windows.Unit.OffsetRgn(this.FLeftRgn, this.Left, this.Top);
      if (this.FRightRgn != 0U)
        Borland.Vcl.Windows.Unit.OffsetRgn(this.FRightRgn, this.Left, this.Top);
      // Theme or simple-mode drawing; the else branch below uses DrawState's framed bitmaps.
      if (this.UseXP() || this.SimpleMode())
      {
        TLMDExtSpinBtnStyle fextStyle = this.FExtStyle;
        // In this branch only seSpinEdit and seSpinScrollBar draw anything into the cache.
        if (fextStyle != TLMDExtSpinBtnStyle.seSpinEdit)
        {
          if (fextStyle != TLMDExtSpinBtnStyle.seSpinScrollBar)
            return;
          // Scroll-bar style draws themed arrows per present button in the order up, down, right,
          // left, each direction passing its own base state id to DrawXPArrows.
          int val = -1;
          if ((this.FSpinButtons & TLMDSpinButtons.sbUp) != 0)
            TLMDSpinButton.DrawXPArrows(this, Borland.Vcl.Types.Unit.Rect(this.Width * ZALNETORProcs.Unit.ZALNETORInc(ref val), 0, this.Width * (val + 1), this.Height), 1);
          if ((this.FSpinButtons & TLMDSpinButtons.sbDown) != 0)
            TLMDSpinButton.DrawXPArrows(this, Borland.Vcl.Types.Unit.Rect(this.Width * ZALNETORProcs.Unit.ZALNETORInc(ref val), 0, this.Width * (val + 1), this.Height), 5);
          if ((this.FSpinButtons & TLMDSpinButtons.sbRight) != 0)
            TLMDSpinButton.DrawXPArrows(this, Borland.Vcl.Types.Unit.Rect(this.Width * ZALNETORProcs.Unit.ZALNETORInc(ref val), 0, this.Width * (val + 1), this.Height), 13);
          if ((this.FSpinButtons & TLMDSpinButtons.sbLeft) == 0)
            return;
          TLMDSpinButton.DrawXPArrows(this, Borland.Vcl.Types.Unit.Rect(this.Width * ZALNETORProcs.Unit.ZALNETORInc(ref val), 0, this.Width * (val + 1), this.Height), 9);
        }
        else
        {
          // Spin-edit style in this branch keeps only half the control height per cell, since each
          // of the two parts fills half the control.
          this.FCache.Height = this.Height / 2;
          if (this.UseXP())
          {
            // Themed spin buttons are drawn in the order up, down, right, left, each with its own
            // part id for DrawXPButtons.
            int val = -1;
            if ((this.FSpinButtons & TLMDSpinButtons.sbUp) != 0)
              TLMDSpinButton.DrawXPButtons(this, Borland.Vcl.Types.Unit.Bounds(4 * this.Width * ZALNETORProcs.Unit.ZALNETORInc(ref val), 0, 4 * this.Width * (val + 1), this.FCache.Height), 1);
            if ((this.FSpinButtons & TLMDSpinButtons.sbDown) != 0)
              TLMDSpinButton.DrawXPButtons(this, Borland.Vcl.Types.Unit.Bounds(4 * this.Width * ZALNETORProcs.Unit.ZALNETORInc(ref val), 0, 4 * this.Width * (val + 1), this.FCache.Height), 2);
            if ((this.FSpinButtons & TLMDSpinButtons.sbRight) != 0)
              TLMDSpinButton.DrawXPButtons(this, Borland.Vcl.Types.Unit.Bounds(4 * this.Width * ZALNETORProcs.Unit.ZALNETORInc(ref val), 0, 4 * this.Width * (val + 1), this.FCache.Height), 3);
            if ((this.FSpinButtons & TLMDSpinButtons.sbLeft) == 0)
              return;
            TLMDSpinButton.DrawXPButtons(this, Borland.Vcl.Types.Unit.Bounds(4 * this.Width * ZALNETORProcs.Unit.ZALNETORInc(ref val), 0, 4 * this.Width * (val + 1), this.FCache.Height), 4);
          }
          else
          {
            // Simple mode without a theme: the cache is cleared to Color, then up is drawn into
            // the left half and down into the right half, 4 * Width columns each for two buttons.
            this.FCache.Canvas.Brush.Color = this.Color;
            this.FCache.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, this.FCache.Width, this.FCache.Height));
            TLMDSpinButton.DrawSimpleButtons(this, TLMDSingleSpinButton.sbUp, Borland.Vcl.Types.Unit.Rect(0, 0, this.FCache.Width / 2, this.FCache.Height));
            TLMDSpinButton.DrawSimpleButtons(this, TLMDSingleSpinButton.sbDown, Borland.Vcl.Types.Unit.Rect(this.FCache.Width / 2, 0, this.FCache.Width, this.FCache.Height));
          }
        }
      }
      else
      {
        // Classic path: one DrawState call per present part, visited in the order up, down, left,
        // right.
        int val = -1;
        if ((this.FSpinButtons & TLMDSpinButtons.sbUp) != 0)
          this.DrawState(TLMDSingleSpinButton.sbUp, ZALNETORProcs.Unit.ZALNETORInc(ref val));
        if ((this.FSpinButtons & TLMDSpinButtons.sbDown) != 0)
          this.DrawState(TLMDSingleSpinButton.sbDown, ZALNETORProcs.Unit.ZALNETORInc(ref val));
        if ((this.FSpinButtons & TLMDSpinButtons.sbLeft) != 0)
          this.DrawState(TLMDSingleSpinButton.sbLeft, ZALNETORProcs.Unit.ZALNETORInc(ref val));
        if ((this.FSpinButtons & TLMDSpinButtons.sbRight) == 0)
          return;
        this.DrawState(TLMDSingleSpinButton.sbRight, ZALNETORProcs.Unit.ZALNETORInc(ref val));
      }
    }

    /// <summary>
    /// Renders every state of one part, from bpsNormal through bpsDisabled, into a fresh Width by
    /// Height bitmap and copies it into that part's cell of FCache; index selects the part's 4 *
    /// Width block.
    /// </summary>
    internal void DrawState(TLMDSingleSpinButton btn, int index)
    {
      SpinButtonPartHolder frame;
      frame.ButtonPartState = TLMDButtonPartState.bpsNormal;
      do
      {
        using (TBitmap tbitmap = new TBitmap())
        {
          tbitmap.Height = this.Height;
          tbitmap.Width = this.Width;
          tbitmap.Canvas.Brush.Color = this.Color;
          tbitmap.Canvas.Brush.Style = TBrushStyle.bsSolid;
          tbitmap.Canvas.FillRect(Borland.Vcl.Types.Unit.Rect(0, 0, this.Width, this.Height));
          TRect aRect;
          // The scroll-bar style keeps the full width; other styles leave one pixel off on the
          // right as well as at the bottom.
          if (this.ExtStyle == TLMDExtSpinBtnStyle.seSpinScrollBar)
            aRect = Borland.Vcl.Types.Unit.Rect(0, 0, this.Width, this.Height - 1);
          else
            aRect = Borland.Vcl.Types.Unit.Rect(0, 0, this.Width - 1, this.Height - 1);
          // The pressed state is always framed with one fixed border style, whatever FBorderStyle
          // is.
          if (frame.ButtonPartState != TLMDButtonPartState.bpsPressed)
            ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(tbitmap.Canvas, ref aRect, this.FBorderStyle, (ushort) 0);
          else
            ZALNETORGraphUtils.Unit.ZALNETORDrawStdFrame(tbitmap.Canvas, ref aRect, (TLMDBorderStyle) 2, (ushort) 0);
          int height = aRect.Bottom - aRect.Top;
          int width = aRect.Right - aRect.Left;
          // Single arrows are drawn only when FSpinButtons equals one flag exactly. Math.Round
          // rounds halves to even: width 19 gives 9.5 - 2 = 7.5, which rounds to 8, while width 17
          // gives 6.5, which rounds to 6.
          if (this.FSpinButtons == TLMDSpinButtons.sbUp)
            ZALNETORUtils.Unit.ZALNETORDrawTriangle(tbitmap.Canvas, (int) ((long) (aRect.Left + Math.Round((double) width / 2.0 - 2.0))), (int) ((long) (aRect.Top + Math.Round(height / 2.0 - 2.0))), 3, TLMDSpinButton.GetArrowColor(this, ref frame), false, frame.ButtonPartState != TLMDButtonPartState.bpsDisabled);
          if (this.FSpinButtons == TLMDSpinButtons.sbDown)
            ZALNETORUtils.Unit.ZALNETORDrawTriangle(tbitmap.Canvas, (int) ((long) (aRect.Left + Math.Round((double) width / 2.0 - 3.0))), (int) ((long) (aRect.Top + Math.Round(height / 2.0 - 2.0))), 3, TLMDSpinButton.GetArrowColor(this, ref frame), true, frame.ButtonPartState != TLMDButtonPartState.bpsDisabled);
          if (this.FSpinButtons == TLMDSpinButtons.sbLeft)
            TLMDSpinButton.DrawLeftArrow(ref frame, this, tbitmap.Canvas, (int) ((long) (aRect.Left + Math.Round((double) width / 2.0 - 2.0))), (int) ((long) (aRect.Top + Math.Round((double) height / 2.0 - 1.0))), 2);
          if (this.FSpinButtons == TLMDSpinButtons.sbRight)
            TLMDSpinButton.DrawRightArrow(ref frame, this, tbitmap.Canvas, (int) ((long) (aRect.Left + Math.Round((double) width / 2.0))), (int) ((long) (aRect.Top + Math.Round((double) height / 2.0 - 1.0))), 2);
          // A skewed up/down pair draws only the current part's arrow plus the diagonal that
          // separates the triangles.
          if (this.FSpinButtons == (TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown) && this.FSkew)
          {
            if (btn == TLMDSingleSpinButton.sbUp)
            {
              // The up arrow sits around a quarter of the width and height, inside the upper-left
              // triangle.
              ZALNETORUtils.Unit.ZALNETORDrawTriangle(tbitmap.Canvas, (int) ((long) (aRect.Left + Math.Round((double) width / 4.0 - 2.0))), (int) ((long) (aRect.Top + Math.Round((double) height / 4.0 - 2.0))), 3, TLMDSpinButton.GetArrowColor(this, ref frame), false, frame.ButtonPartState != TLMDButtonPartState.bpsDisabled);
              if (frame.ButtonPartState == TLMDButtonPartState.bpsPressed)
              {
                tbitmap.Canvas.Pen.Color = (TColor) 8421504U;
                tbitmap.Canvas.MoveTo(aRect.Right - 1, aRect.Top);
                tbitmap.Canvas.LineTo(aRect.Left, aRect.Bottom - 1);
              }
              // The diagonal runs from the top-right corner to the bottom-left, with its color
              // chosen by whether the state is pressed.
              tbitmap.Canvas.MoveTo(aRect.Right - 1, aRect.Top);
              if (frame.ButtonPartState == TLMDButtonPartState.bpsPressed)
                tbitmap.Canvas.Pen.Color = (TColor) 16777215U;
              else
                tbitmap.Canvas.Pen.Color = (TColor) 12632256U;
              tbitmap.Canvas.LineTo(aRect.Left - 1, aRect.Bottom);
            }
            else
            {
              // The down arrow sits around three quarters of the width and height, inside the
              // lower-right triangle.
              ZALNETORUtils.Unit.ZALNETORDrawTriangle(tbitmap.Canvas, (int) ((long) (aRect.Left + Math.Round((double) (3 * width) / 4.0 - 2.0))), (int) ((long) (aRect.Top + Math.Round((double) (3 * height) / 4.0 - 2.0))), 3, TLMDSpinButton.GetArrowColor(this, ref frame), true, frame.ButtonPartState != TLMDButtonPartState.bpsDisabled);
              if (frame.ButtonPartState == TLMDButtonPartState.bpsPressed)
                tbitmap.Canvas.Pen.Color = (TColor) 16777215U;
              else
                tbitmap.Canvas.Pen.Color = (TColor) 8421504U;
              if (frame.ButtonPartState == TLMDButtonPartState.bpsPressed)
                tbitmap.Canvas.Pen.Color = (TColor) 8421504U;
              else
                tbitmap.Canvas.Pen.Color = (TColor) 16777215U;
              tbitmap.Canvas.MoveTo(aRect.Right, aRect.Top - 1);
              tbitmap.Canvas.LineTo(aRect.Left - 1, aRect.Bottom);
              if (frame.ButtonPartState == TLMDButtonPartState.bpsPressed)
              {
                tbitmap.Canvas.Pen.Color = (TColor) 12632256U;
                tbitmap.Canvas.MoveTo(aRect.Right, aRect.Top);
                tbitmap.Canvas.LineTo(aRect.Left, aRect.Bottom);
              }
            }
          }
          // Destination x = state * W + index * W * 4. Example: W 20, index 1, state ordinal 2
          // gives columns 120 to 140.
          this.FCache.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect((int) (sbyte) (byte) frame.ButtonPartState * tbitmap.Width + (index * tbitmap.Width << 2), 0, ((int) (sbyte) (byte) frame.ButtonPartState + 1) * tbitmap.Width + (index * tbitmap.Width << 2), this.FCache.Height), tbitmap.Canvas, Borland.Vcl.Types.Unit.Rect(0, 0, tbitmap.Width, tbitmap.Height));
        }
        // Advances through the states by ordinal until bpsDisabled has been drawn.
        frame.ButtonPartState = (TLMDButtonPartState) ((byte) frame.ButtonPartState + 1);
      }
      while (frame.ButtonPartState <= TLMDButtonPartState.bpsDisabled);
    }

    /// <summary>
    /// True only when the buttons are exactly up and down and either the theme is used, or ExtStyle
    /// is seSpinEdit and FSkew is false; in that case Paint copies half-height cells straight from
    /// the cache.
    /// </summary>
    internal bool SimpleMode()
    {
      return !(this.FSpinButtons != (TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown) || !this.UseXP() && (this.FExtStyle != TLMDExtSpinBtnStyle.seSpinEdit || this.FSkew));
    }

    /// <summary>
    /// Timer callback for auto-repeat: it raises the click event of every part that is pressed, but
    /// only while the control holds mouse capture.
    /// </summary>
    internal void TimerExpired(object Sender)
    {
      if (this.FTimerId == null)
        return;
      // The first tick waits FInterval + 200; from here on the period is FInterval, e.g. 300 then
      // 100 each with the default of 100.
      this.FTimerId.Interval = this.FInterval;
      // Without capture the timer keeps running but raises nothing; MouseUp or Destroy removes it.
      if (!this.MouseCapture)
        return;
      try
      {
        if (this.FUpBtnState == TLMDButtonPartState.bpsPressed && this.FOnTopClick != null)
          this.FOnTopClick(this);
        if (this.FDnBtnState == TLMDButtonPartState.bpsPressed && this.FOnBottomClick != null)
          this.FOnBottomClick(this);
        if (this.FRBtnState == TLMDButtonPartState.bpsPressed && this.FOnRightClick != null)
          this.FOnRightClick(this);
        if (this.FLBtnState != TLMDButtonPartState.bpsPressed || this.FOnLeftClick == null)
          return;
        this.FOnLeftClick(this);
      }
      catch (System.Exception ex)
      {
        // The exception object, unwrapped from RuntimeWrappedException when needed, is stored in a
        // runtime unit field; the timer is removed so a throwing handler is not called again on
        // every tick, then the exception is rethrown.
        Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = ex is RuntimeWrappedException ? ((RuntimeWrappedException) ex).WrappedException : (object) ex;
        this.RemoveTimer();
        throw;
      }
    }

    /// <summary>
    /// Stores the flag even while bit 1 of ComponentState is set, but skips the repaint in that
    /// case.
    /// </summary>
    internal void SetSkew([In] bool Value)
    {
      if (this.FSkew == Value)
        return;
      this.FSkew = Value;
      if (((int) TComponentHelper.get_ComponentState(this) & 1) != 0)
        return;
      this.Repaint();
    }

    /// <summary>
    /// After the inherited handling, every part is set to disabled or back to normal as a whole,
    /// and the control paints directly.
    /// </summary>
    [MessageMethod(Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED)]
    public virtual void CMEnabledChanged(ref TMessage Msg)
    {
      base.CMEnabledChanged(ref Msg);
      if (!this.Enabled)
      {
        this.FUpBtnState = TLMDButtonPartState.bpsDisabled;
        this.FDnBtnState = TLMDButtonPartState.bpsDisabled;
        this.FRBtnState = TLMDButtonPartState.bpsDisabled;
        this.FLBtnState = TLMDButtonPartState.bpsDisabled;
      }
      else
      {
        this.FUpBtnState = TLMDButtonPartState.bpsNormal;
        this.FDnBtnState = TLMDButtonPartState.bpsNormal;
        this.FRBtnState = TLMDButtonPartState.bpsNormal;
        this.FLBtnState = TLMDButtonPartState.bpsNormal;
      }
      this.Paint();
    }

    /// <summary>
    /// Forwards to the inherited window-position handler.
    /// </summary>
    [MessageMethod(Borland.Vcl.Messages.Unit.WM_WINDOWPOSCHANGED)]
    public virtual void WMWINDOWPOSCHANGED(ref TWMWindowPosMsg Msg) => base.WMWindowPosChanged(ref Msg);

    /// <summary>
    /// Creates the repeat timer once; the first delay is FInterval + 200, so a short click raises
    /// one event before any repeat starts.
    /// </summary>
    protected internal void AddTimer()
    {
      if (this.FTimerId != null)
        return;
      this.FTimerId = new TLMDTimer((ushort) ((int) this.FInterval + 200), new TNotifyEvent(this.TimerExpired), true, this.FUseGlobalTimer);
    }

    /// <summary>
    /// Lets the base class treat this control as able to use the XP theme, which UseXP consults.
    /// </summary>
    protected internal override bool ControlSupportsXP() => true;

    /// <summary>
    /// Updates one part's state from the mouse point and returns true if it changed. Disabled
    /// always wins; a zero region leaves the state alone; inside the region the part becomes
    /// pressed when bit 8 of Shift is set and hot otherwise; outside it becomes normal.
    /// </summary>
    protected internal bool checkRgn([HRGN] uint aRgn, ref TLMDButtonPartState bsVar, int X, int Y, TShiftState Shift)
    {
      TLMDButtonPartState oldState = bsVar;
      if (!this.Enabled)
        bsVar = TLMDButtonPartState.bpsDisabled;
      else if (aRgn != 0U)
      {
        // The point is shifted by Left and Top because the regions are in the parent's
        // coordinates.
        if (Borland.Vcl.Windows.Unit.PtInRegion(aRgn, X + this.Left, Y + this.Top) != (LongBool) 0)
        {
          if (((int) Shift & 8) != 0)
            bsVar = TLMDButtonPartState.bpsPressed;
          else
            bsVar = TLMDButtonPartState.bpsHot;
        }
        else
          bsVar = TLMDButtonPartState.bpsNormal;
      }
      return oldState != bsVar;
    }

    protected internal override void DoThemeChanged()
    {
      base.DoThemeChanged();
      this.Invalidate();
    }

    /// <summary>
    /// Deletes each nonzero region; DeleteRegion zeroes the field, so a second call does nothing.
    /// </summary>
    protected internal void FreeRegions()
    {
      if (this.FUpRgn != 0U)
        TLMDSpinButton.DeleteRegion(ref this.FUpRgn);
      if (this.FDnRgn != 0U)
        TLMDSpinButton.DeleteRegion(ref this.FDnRgn);
      if (this.FLeftRgn != 0U)
        TLMDSpinButton.DeleteRegion(ref this.FLeftRgn);
      if (this.FRightRgn == 0U)
        return;
      TLMDSpinButton.DeleteRegion(ref this.FRightRgn);
    }

    /// <summary>
    /// Only the left button on an enabled control starts a press. An event fires for every part
    /// whose state checkRgn reports as changed, which for the part under the cursor is its change
    /// to pressed.
    /// </summary>
    protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
    {
      base.MouseDown(Button, Shift, X, Y);
      if (Button != TMouseButton.mbLeft || !this.Enabled)
        return;
      // The press lasts until MouseUp, which then ends it.
      this.FDragging = true;
      if (this.checkRgn(this.FUpRgn, ref this.FUpBtnState, X, Y, Shift) && this.FOnTopClick != null)
        this.FOnTopClick(this);
      if (this.checkRgn(this.FDnRgn, ref this.FDnBtnState, X, Y, Shift) && this.FOnBottomClick != null)
        this.FOnBottomClick(this);
      if (this.checkRgn(this.FLeftRgn, ref this.FLBtnState, X, Y, Shift) && this.FOnLeftClick != null)
        this.FOnLeftClick(this);
      if (this.checkRgn(this.FRightRgn, ref this.FRBtnState, X, Y, Shift) && this.FOnRightClick != null)
        this.FOnRightClick(this);
      // An existing timer may already run at FInterval, so the longer first delay is set again
      // explicitly.
      this.AddTimer();
      this.FTimerId.Interval = (ushort) ((int) this.FInterval + 200);
      this.Paint();
    }

    /// <summary>
    /// Re-tests the parts against the new mouse point and repaints only when a part's state
    /// changed, which turns hot and normal highlights on and off.
    /// </summary>
    protected internal override void MouseMove(TShiftState Shift, int X, int Y)
    {
      base.MouseMove(Shift, X, Y);
      int changed = 0;
      if (changed == 0 && !this.checkRgn(this.FUpRgn, ref this.FUpBtnState, X, Y, Shift))
        changed = 0;
      else
        changed = 1;
      if (changed == 0 && !this.checkRgn(this.FDnRgn, ref this.FDnBtnState, X, Y, Shift))
        changed = 0;
      else
        changed = 1;
      if (changed == 0 && !this.checkRgn(this.FLeftRgn, ref this.FLBtnState, X, Y, Shift))
        changed = 0;
      else
        changed = 1;
      if (changed == 0 && !this.checkRgn(this.FRightRgn, ref this.FRBtnState, X, Y, Shift))
        changed = 0;
      else
        changed = 1;
      if (changed == 0)
        return;
      this.Paint();
    }

    /// <summary>
    /// Only a press begun by MouseDown is ended here. A release outside the client rectangle
    /// returns before the timer is removed.
    /// </summary>
    protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
    {
      base.MouseUp(Button, Shift, X, Y);
      if (!this.FDragging)
        return;
      this.FDragging = false;
      if (!Borland.Vcl.Types.Unit.PtInRect(this.ClientRect, Borland.Vcl.Types.Unit.Point(X, Y)))
        return;
      this.FDown = TLMDSpinButtonState.sbUpper;
      this.FLastDown = TLMDSpinButtonState.sbUpper;
      this.RemoveTimer();
      // The pressed part turns hot again, as on the mouse move the system sends when the capture
      // ends; MouseMove repaints what changed.
      this.MouseMove(Shift, X, Y);
    }

    /// <summary>
    /// Draws each present part by copying its current state's cell from FCache into the part's
    /// region box; CreateStates runs first, so regions and cache always match the current size and
    /// buttons.
    /// </summary>
    protected internal override void Paint()
    {
      // Nothing is drawn while the parent is not showing or any of bits 1, 2 and 8 of the parent's
      // ComponentState is set.
      if (this.Parent != null && (!this.Parent.Showing || (11 & (int) TComponentHelper.get_ComponentState(this.Parent)) != 0))
        return;
      try
      {
        // A disabled control drops any press in progress unless bit 16 of its ComponentState is
        // set.
        if (!this.Enabled && ((int) TComponentHelper.get_ComponentState(this) & 16) == 0)
          this.FDragging = false;
        this.CreateStates();
        TLMDSingleSpinButton button = TLMDSingleSpinButton.sbUp;
        do
        {
          // Tests bit 1 << ordinal of FSpinButtons for each button value; ordinals of 8 or more
          // count as absent.
          if (((byte) button < 8 ? (byte) this.FSpinButtons & 1 << (byte) button : 0) != 0)
          {
            uint hrgn;
            TLMDButtonPartState state;
            switch (button)
            {
              case TLMDSingleSpinButton.sbUp:
                hrgn = this.FUpRgn;
                state = this.FUpBtnState;
                break;
              case TLMDSingleSpinButton.sbDown:
                hrgn = this.FDnRgn;
                state = this.FDnBtnState;
                break;
              case TLMDSingleSpinButton.sbRight:
                hrgn = this.FRightRgn;
                state = this.FRBtnState;
                break;
              case TLMDSingleSpinButton.sbLeft:
                hrgn = this.FLeftRgn;
                state = this.FLBtnState;
                break;
              default:
                hrgn = 0U;
                state = this.FUpBtnState;
                break;
            }
            TRect prc;
            // The region box is in parent coordinates and is shifted back by -Left and -Top before
            // drawing.
            Borland.Vcl.Windows.Unit.GetRgnBox(hrgn, out prc);
            if (this.SimpleMode())
            {
              // Example: up and down present, W 20, drawing down in state ordinal 1: one button
              // precedes it, so the source spans 1 * 20 * 4 + 20 = 100 to 120, rows 0 to Height /
              // 2.
              TRect sourceRect = Borland.Vcl.Types.Unit.Rect((TLMDSpinButton.CountButtonsBefore(this, button) * this.Width << 2) + this.Width * (int) (sbyte) (byte) state, 0, (TLMDSpinButton.CountButtonsBefore(this, button) * this.Width << 2) + this.Width * ((int) (sbyte) (byte) state + 1), this.Height / 2);
              Borland.Vcl.Types.Unit.OffsetRect(ref prc, -this.Left, -this.Top);
              this.Canvas.CopyRect(prc, this.FCache.Canvas, sourceRect);
            }
            else
            {
              // Non-simple layouts stretch a full-size cell into the region box, clipped to the
              // region, so a skewed triangle shows only its own half of the bitmap.
              using (TBitmap tbitmap = new TBitmap())
              {
                tbitmap.Width = this.Width;
                if (this.SimpleMode())
                  tbitmap.Height = this.Height / 2;
                else
                  tbitmap.Height = this.Height;
                TRect sourceRect = Borland.Vcl.Types.Unit.Rect((TLMDSpinButton.CountButtonsBefore(this, button) * this.Width << 2) + this.Width * (int) (sbyte) (byte) state, 0, (TLMDSpinButton.CountButtonsBefore(this, button) * this.Width << 2) + this.Width * ((int) (sbyte) (byte) state + 1), this.Height);
                tbitmap.Canvas.CopyRect(Borland.Vcl.Types.Unit.Rect(0, 0, this.Width, this.Height), this.FCache.Canvas, sourceRect);
                Borland.Vcl.Types.Unit.OffsetRect(ref prc, -this.Left, -this.Top);
                // The clip region is cleared with 0 afterwards so later drawing on the canvas is
                // not clipped.
                Borland.Vcl.Windows.Unit.SelectClipRgn(this.Canvas.Handle, hrgn);
                this.Canvas.StretchDraw(prc, tbitmap);
                Borland.Vcl.Windows.Unit.SelectClipRgn(this.Canvas.Handle, 0U);
              }
            }
          }
          button = (TLMDSingleSpinButton) ((byte) button + 1);
        }
        while (button <= TLMDSingleSpinButton.sbRight);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Disables the timer before freeing it so no tick arrives during teardown; FreeAndNil leaves
    /// FTimerId null.
    /// </summary>
    protected internal void RemoveTimer()
    {
      if (this.FTimerId == null)
        return;
      this.FTimerId.Enabled = false;
      object instance = this.FTimerId;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref instance);
      this.FTimerId = instance as TLMDTimer;
    }

    /// <summary>
    /// Disposed_ makes a second call return at once; regions, timer and cache are released before
    /// the inherited teardown.
    /// </summary>
    public override void Destroy()
    {
      if (this.Disposed_)
        return;
      this.FreeRegions();
      this.RemoveTimer();
      object instance = this.FCache;
      Borland.Vcl.SysUtils.Unit.FreeAndNil(ref instance);
      this.FCache = instance as TBitmap;
      base.Destroy();
      this.Disposed_ = true;
    }

    /// <summary>
    /// The point (-1, -1) lies above and left of the control, outside every region, so parts return
    /// to normal unless disabled.
    /// </summary>
    public void MouseLeave() => this.MouseMove((TShiftState) 0, -1, -1);

    /// <summary>
    /// True only when FSpinButtons has exactly the flags in val: each of the four flags must be
    /// present in both or absent from both.
    /// </summary>
    private static bool MatchesButtons([In] TLMDSpinButton Self, TLMDSpinButtons val)
    {
      bool matches = true;
      if ((val & TLMDSpinButtons.sbUp) != 0 && (byte) (Self.FSpinButtons & TLMDSpinButtons.sbUp) == 0)
        matches = false;
      if ((val & TLMDSpinButtons.sbDown) != 0 && (byte) (Self.FSpinButtons & TLMDSpinButtons.sbDown) == 0)
        matches = false;
      if ((val & TLMDSpinButtons.sbLeft) != 0 && (byte) (Self.FSpinButtons & TLMDSpinButtons.sbLeft) == 0)
        matches = false;
      if ((val & TLMDSpinButtons.sbRight) != 0 && (byte) (Self.FSpinButtons & TLMDSpinButtons.sbRight) == 0)
        matches = false;
      if ((val & TLMDSpinButtons.sbUp) == 0 && (byte) (Self.FSpinButtons & TLMDSpinButtons.sbUp) != 0)
        matches = false;
      if ((val & TLMDSpinButtons.sbDown) == 0 && (byte) (Self.FSpinButtons & TLMDSpinButtons.sbDown) != 0)
        matches = false;
      if ((val & TLMDSpinButtons.sbLeft) == 0 && (byte) (Self.FSpinButtons & TLMDSpinButtons.sbLeft) != 0)
        matches = false;
      if ((val & TLMDSpinButtons.sbRight) == 0 && (byte) (Self.FSpinButtons & TLMDSpinButtons.sbRight) != 0)
        matches = false;
      return matches;
    }

    /// <summary>
    /// Counts the present buttons whose enum value comes before aVal, starting at sbUp; this is
    /// aVal's block number in the cache. Example: up and down present, aVal sbDown gives 1.
    /// </summary>
    private static int CountButtonsBefore(
      [In] TLMDSpinButton Self,
      TLMDSingleSpinButton aVal)
    {
      TLMDSingleSpinButton button = TLMDSingleSpinButton.sbUp;
      int count = 0;
      do
      {
        if (button != aVal)
        {
          if (((byte) button < (byte) 8 ? (int) Self.FSpinButtons & (int) (byte) (1 << (byte) button) : 0) != 0)
            ++count;
          button = (TLMDSingleSpinButton) ((byte) button + 1);
        }
        else
          break;
      }
      while (button <= TLMDSingleSpinButton.sbRight);
      return count;
    }

    /// <summary>
    /// The field is zeroed so later nonzero checks treat the region as gone.
    /// </summary>
    private static void DeleteRegion([HRGN] ref uint aRegion)
    {
      Borland.Vcl.Windows.Unit.DeleteObject(aRegion);
      aRegion = 0U;
    }

    /// <summary>
    /// Counts present buttons with the same bit test as Paint; with no buttons the result is 0 and
    /// the cache width becomes 0.
    /// </summary>
    private static int CountButtons([In] TLMDSpinButton Self)
    {
      TLMDSingleSpinButton button = TLMDSingleSpinButton.sbUp;
      int count = 0;
      do
      {
        if (((byte) button < (byte) 8 ? (int) Self.FSpinButtons & (int) (byte) (1 << (byte) button) : 0) != 0)
          ++count;
        button = (TLMDSingleSpinButton) ((byte) button + 1);
      }
      while (button <= TLMDSingleSpinButton.sbRight);
      return count;
    }

    /// <summary>
    /// Draws four theme states, stateIdBase through stateIdBase + 3, of the scroll-bar arrow into
    /// FCache; each state is offset by aRect.Right, e.g. cells at 0, 20, 40 and 60 when aRect is 0
    /// to 20.
    /// </summary>
    private static void DrawXPArrows(
      [In] TLMDSpinButton Self,
      TRect aRect,
      int stateIdBase)
    {
      int lastStateId = stateIdBase + 3;
      int stateId = stateIdBase;
      if (lastStateId < stateId)
        return;
      int endStateId = lastStateId + 1;
      do
      {
        TRect stateRect = Borland.Vcl.Types.Unit.Bounds(aRect.Left + (stateId - stateIdBase) * aRect.Right, aRect.Top, aRect.Right, aRect.Bottom);
        LMDXPStyles.Unit.DrawThemeBackground(LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiScrollBar], Self.FCache.Canvas.Handle, 1, stateId, stateRect, IntPtr.Zero);
        ++stateId;
      }
      while (stateId != endStateId);
    }

    /// <summary>
    /// Draws theme states 1 to 4 of one spin part, each Width wide, from aRect.Left onward;
    /// aRect.Bottom serves as the height.
    /// </summary>
    private static void DrawXPButtons([In] TLMDSpinButton Self, TRect aRect, int partId)
    {
      int stateId = 1;
      do
      {
        TRect stateRect = Borland.Vcl.Types.Unit.Bounds(aRect.Left + (stateId - 1) * Self.Width, aRect.Top, Self.Width, aRect.Bottom);
        LMDXPStyles.Unit.DrawThemeBackground(LMDXPThemeManager.Unit.ZALNETORThemeService()[TLMDThemedItem.tiSpin], Self.FCache.Canvas.Handle, partId, stateId, stateRect, IntPtr.Zero);
        ++stateId;
      }
      while (stateId != 5);
    }

    /// <summary>
    /// Uses two DrawEdge passes on the cache with different flag pairs for the pressed and
    /// unpressed looks; aRect is a copy, so the caller's rectangle is untouched.
    /// </summary>
    private static void DrawEdgeFrame([In] TLMDSpinButton Self, TRect aRect, bool Pressed) {
      if (Pressed)
      {
        Borland.Vcl.Windows.Unit.DrawEdge(Self.FCache.Canvas.Handle, ref aRect, 2U, 15U);
        Borland.Vcl.Windows.Unit.DrawEdge(Self.FCache.Canvas.Handle, ref aRect, 8U, 3U);
      }
      else
      {
        Borland.Vcl.Windows.Unit.DrawEdge(Self.FCache.Canvas.Handle, ref aRect, 1U, 12303U);
        Borland.Vcl.Windows.Unit.DrawEdge(Self.FCache.Canvas.Handle, ref aRect, 4U, 12U);
      }
    }

    /// <summary>
    /// Fills one part's four state cells in the cache for simple mode: each cell is FCacheDim.X
    /// wide at aRect.Left + state * FCacheDim.X, gets an edge frame and a triangle.
    /// </summary>
    private static void DrawSimpleButtons(
      [In] TLMDSpinButton Self,
      TLMDSingleSpinButton Mode,
      TRect aRect)
    {
      TLMDButtonPartState state = TLMDButtonPartState.bpsNormal;
      do
      {
        // Example: aRect.Left 80, FCacheDim.X 20, state ordinal 3 gives the cell from 140 to 160.
        TRect stateRect = Borland.Vcl.Types.Unit.Rect(aRect.Left + ((int) (sbyte) (byte) state * Self.FCacheDim.X), 0, aRect.Left + (((int) (sbyte) (byte) state + 1) * Self.FCacheDim.X), aRect.Bottom);
        TLMDSpinButton.DrawEdgeFrame(Self, stateRect, state == TLMDButtonPartState.bpsPressed);
        TColor APenColor;
        if (state == TLMDButtonPartState.bpsHot)
          APenColor = Self.FHotColor;
        else
          APenColor = (TColor) 0U;
        // The arrow's x is also moved left by the Mode ordinal, so up and down arrows sit at
        // slightly different offsets; the hot state uses FHotColor and the others color 0.
        ZALNETORUtils.Unit.ZALNETORDrawTriangle(Self.FCache.Canvas, stateRect.Left + Self.Width / 2 - 1 - (int) (sbyte) (byte) Mode, aRect.Bottom / 2 - 2, 3, APenColor, Mode == TLMDSingleSpinButton.sbDown, state != TLMDButtonPartState.bpsDisabled);
        state = (TLMDButtonPartState) ((byte) state + 1);
      }
      while (state <= TLMDButtonPartState.bpsDisabled);
    }

    /// <summary>
    /// Hot parts use FHotColor, disabled parts a fixed color, and every other state color 0.
    /// </summary>
    private static TColor GetArrowColor([In] TLMDSpinButton Self, [In] ref SpinButtonPartHolder frame)
    {
      switch (frame.ButtonPartState)
      {
        case TLMDButtonPartState.bpsHot:
          return Self.FHotColor;
        case TLMDButtonPartState.bpsDisabled:
          return (TColor) 8421504U;
        default:
          return (TColor) 0U;
      }
    }

    /// <summary>
    /// Outlines a triangle pointing left with its tip at (x, y) and its base s pixels to the right,
    /// e.g. s 2 gives (x, y), (x + 2, y - 2), (x + 2, y + 2), then fills it.
    /// </summary>
    private static void DrawLeftArrow([In] ref SpinButtonPartHolder frame,
       [In] TLMDSpinButton Self,
       TCanvas Canvas,
       int x,
       int y,
       int s)
    {
      Canvas.Brush.Style = TBrushStyle.bsSolid;
      Canvas.Brush.Color = TLMDSpinButton.GetArrowColor(Self, ref frame);
      Canvas.Pen.Color = TLMDSpinButton.GetArrowColor(Self, ref frame);
      Canvas.Polyline(new TPoint[4]
      {
        Borland.Vcl.Types.Unit.Point(x, y),
        Borland.Vcl.Types.Unit.Point(x + s, y - s),
        Borland.Vcl.Types.Unit.Point(x + s, y + s),
        Borland.Vcl.Types.Unit.Point(x, y)
      });
      // The fill starts one pixel inside the tip and stops at the outline, which has the same
      // color.
      Canvas.FloodFill(x + 1, y, TLMDSpinButton.GetArrowColor(Self, ref frame), TFillStyle.fsBorder);
    }

    /// <summary>
    /// Mirror of DrawLeftArrow: the tip at (x, y) points right, the base lies s pixels to the left,
    /// and the fill starts at x - 1.
    /// </summary>
    private static void DrawRightArrow([In] ref SpinButtonPartHolder frame, [In] TLMDSpinButton Self, TCanvas Canvas, int x, int y, int s)
    {
      Canvas.Brush.Style = TBrushStyle.bsSolid;
      Canvas.Brush.Color = TLMDSpinButton.GetArrowColor(Self, ref frame);
      Canvas.Pen.Color = TLMDSpinButton.GetArrowColor(Self, ref frame);
      Canvas.Polyline(new TPoint[4]
      {
        Borland.Vcl.Types.Unit.Point(x, y),
        Borland.Vcl.Types.Unit.Point(x - s, y - s),
        Borland.Vcl.Types.Unit.Point(x - s, y + s),
        Borland.Vcl.Types.Unit.Point(x, y)
      });
      Canvas.FloodFill(x - 1, y, TLMDSpinButton.GetArrowColor(Self, ref frame), TFillStyle.fsBorder);
    }
  }
}
