/*
 * Implements a graphic spin-button control that can show any nonempty mix of up, down, left and
 * right arrow buttons. Images of each button in each state are pre-rendered side by side into the
 * shared FCache bitmap by DrawState and the themed and flat helpers. Paint then copies each
 * button's current-state slice into the area given by that button's GDI region. The mouse handlers
 * update the per-button state fields through checkRgn and raise the matching click event on a left
 * press. They also start a TLMDTimer whose TimerExpired keeps firing the events of pressed buttons
 * while the mouse is captured, and Destroy releases the regions, the timer and the cache.
 */
using ZALNETOR.Vcl.Units;
using Types = Borland.Vcl.Types.Unit;

namespace ZALNETOR.Vcl
{
    [global::Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORSpinButton")]
    public partial class TLMDSpinButton : TLMDGraphicControl
    {
        /// <summary>
        /// Auto-repeat timer, null when no repeat is running. AddTimer creates it only when it is
        /// null, and RemoveTimer frees it and sets it back to null, so code that runs right after
        /// AddTimer can rely on it existing.
        /// </summary>
        internal TLMDTimer FTimerId;
        /// <summary>
        /// Current pressed half. SetDown repaints only when this value changes, and MouseUp resets
        /// both this and FLastDown to sbUpper.
        /// </summary>
        internal TLMDSpinButtonState FDown;
        internal TLMDSpinButtonState FLastDown;
        /// <summary>
        /// Visual style. seSpinScrollBar makes DrawState frame the full width; seSpinEdit with
        /// FSkew false is one of the conditions under which SimpleMode returns true.
        /// </summary>
        internal TLMDExtSpinBtnStyle FExtStyle;
        /// <summary>
        /// When true and the buttons are exactly Up|Down, DrawState draws the pair split by a
        /// diagonal line. The OldStyle property reads and writes this field.
        /// </summary>
        internal bool FSkew;
        /// <summary>
        /// Checked and cleared by MouseUp. Paint also clears it when the control is disabled
        /// outside design time.
        /// </summary>
        internal bool FDragging;
        /// <summary>
        /// Each click event holds at most one handler. The event add accessors replace the stored
        /// handler rather than combining handlers.
        /// </summary>
        internal global::Borland.Vcl.Classes.TNotifyEvent FOnLeftClick;
        internal global::Borland.Vcl.Classes.TNotifyEvent FOnRightClick;
        internal global::Borland.Vcl.Classes.TNotifyEvent FOnTopClick;
        internal global::Borland.Vcl.Classes.TNotifyEvent FOnBottomClick;
        /// <summary>
        /// Bit set of the visible buttons. The bit at position (int)x marks the
        /// TLMDSingleSpinButton value x, which is how ButtonIndex, ButtonCount and Paint test
        /// membership.
        /// </summary>
        internal TLMDSpinButtons FSpinButtons;
        /// <summary>
        /// Code from 1 to 15 naming the exact button combination, set by SetBtns. An empty set
        /// leaves the previous code in place.
        /// </summary>
        internal int FBtnMode;
        internal TLMDBorderStyle FBorderStyle;
        /// <summary>
        /// Per-button visual state. Its ordinal selects the FCache slot that Paint copies, and
        /// TimerExpired fires events only for buttons in bpsPressed.
        /// </summary>
        internal TLMDButtonPartState FUpBtnState;
        internal TLMDButtonPartState FDnBtnState;
        internal TLMDButtonPartState FRBtnState;
        internal TLMDButtonPartState FLBtnState;
        /// <summary>
        /// Repeat interval used by TimerExpired; the first repeat waits FInterval + 200 instead.
        /// That sum is cast to ushort, so large values wrap: 65400 + 200 = 65600 becomes 64.
        /// </summary>
        internal ushort FInterval;
        /// <summary>
        /// Strip of pre-rendered images. Each button index owns four slots of Width pixels and each
        /// slot holds one state, so slot left = state * Width + index * Width * 4; with Width 20,
        /// index 1 and state ordinal 2 the slot starts at 40 + 80 = 120.
        /// </summary>
        internal global::Borland.Vcl.Graphics.TBitmap FCache = new global::Borland.Vcl.Graphics.TBitmap();
        /// <summary>
        /// Its X is used as the slot width by DrawFlatArrowStates.
        /// </summary>
        internal global::Borland.Vcl.Types.TPoint FCacheDim;
        /// <summary>
        /// GDI region handles, one per button, set to Zero when none exists. Paint reads their
        /// bounding boxes and selects them as clip regions, and DeleteRegion resets a handle to
        /// Zero after deleting it.
        /// </summary>
        internal global::System.IntPtr FUpRgn;
        internal global::System.IntPtr FDnRgn;
        internal global::System.IntPtr FRightRgn;
        internal global::System.IntPtr FLeftRgn;
        /// <summary>
        /// Passed to TLMDTimer when AddTimer creates the timer, so a change affects only timers
        /// created afterwards.
        /// </summary>
        internal bool FUseGlobalTimer;
        /// <summary>
        /// Arrow color for the hot state in ArrowColor and DrawFlatArrowStates. It is teal by
        /// default.
        /// </summary>
        internal global::Borland.Vcl.Graphics.TColor FHotColor;
        /// <summary>
        /// Stores the new value first and then compares it with the saved old value, so Paint runs
        /// only on a real change.
        /// </summary>
        internal void SetDown(TLMDSpinButtonState Value)
        {
            TLMDSpinButtonState Old;
            Old = FDown;
            FDown = Value;
            if (Old != FDown)
            {
                Paint();
            };
        }

        /// <summary>
        /// Maps the new set to FBtnMode. The fifteen tests cover every nonempty combination of the
        /// four flags, and HasExactlyButtons matches at most one of them, so the order of the tests
        /// does not matter. An empty set matches none and keeps the old mode, and Repaint runs only
        /// when the set changed.
        /// </summary>
        internal void SetBtns(TLMDSpinButtons aValue)
        {
            if (FSpinButtons != aValue)
            {
                this.FSpinButtons = aValue;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbUp)) this.FBtnMode = 1
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown)) this.FBtnMode = 2
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbLeft)) this.FBtnMode = 3
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbRight)) this.FBtnMode = 4
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown | TLMDSpinButtons.sbLeft)) this.FBtnMode = 5
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown | TLMDSpinButtons.sbRight)) this.FBtnMode = 6
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbLeft | TLMDSpinButtons.sbRight)) this.FBtnMode = 7
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown | TLMDSpinButtons.sbLeft | TLMDSpinButtons.sbRight)) this.FBtnMode = 8
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbDown)) this.FBtnMode = 9
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbDown | TLMDSpinButtons.sbRight)) this.FBtnMode = 10
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbDown | TLMDSpinButtons.sbLeft)) this.FBtnMode = 11
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbDown | TLMDSpinButtons.sbLeft | TLMDSpinButtons.sbRight)) this.FBtnMode = 12
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbLeft)) this.FBtnMode = 13
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbLeft | TLMDSpinButtons.sbRight)) this.FBtnMode = 14
                ;
                if (HasExactlyButtons(this, TLMDSpinButtons.sbRight)) this.FBtnMode = 15
                ;
                Repaint();
            };
        }

        /// <summary>
        /// Renders one button in every state from bpsNormal through bpsDisabled into FCache. Each
        /// pass paints a fresh control-sized bitmap with a Color background, a frame and an arrow,
        /// then copies it into the slot for that state and index. The local a carries the current
        /// state to ArrowColor, DrawLeftArrow and DrawRightArrow.
        /// </summary>
        internal void DrawState(TLMDSingleSpinButton btn, int index)
        {
            ah a;
            // Starts at bpsNormal. The increment at the end of the loop walks the enum ordinals
            // upward until the state passes bpsDisabled.
            a.bps = TLMDButtonPartState.bpsNormal;
            for (; ; )
            {
                global::Borland.Vcl.Graphics.TBitmap btn1;
                // A new bitmap is created for each state and freed in the finally block even if
                // drawing throws.
                btn1 = new global::Borland.Vcl.Graphics.TBitmap();
                try
                {
                    btn1.Height = this.Height;
                    btn1.Width = this.Width;
                    btn1.Canvas.Brush.Color = this.Color;
                    btn1.Canvas.Brush.Style = global::Borland.Vcl.Graphics.TBrushStyle.bsSolid;
                    btn1.Canvas.FillRect(Types.Rect(0, 0, this.Width, this.Height));
                    int c, f;
                    global::Borland.Vcl.Types.TRect h;
                    // The scroll-bar style keeps the full width. Other styles leave one pixel off
                    // the right edge as well as the bottom.
                    if (this.ExtStyle == TLMDExtSpinBtnStyle.seSpinScrollBar) h = Types.Rect(0, 0, this.Width, this.Height - 1)
                    ;
                    else h = Types.Rect(0, 0, this.Width - 1, this.Height - 1)
                    ;
                    // The frame call takes h by ref, so the arrow positions below are computed
                    // from the rectangle it leaves. The pressed state is framed with bsRaised, and
                    // every other state uses FBorderStyle.
                    if (a.bps != TLMDButtonPartState.bpsPressed) ZALNETORGraphUtils.ZALNETORDrawStdFrame(btn1.Canvas, ref h, this.FBorderStyle, 0)
                    ;
                    else ZALNETORGraphUtils.ZALNETORDrawStdFrame(btn1.Canvas, ref h, TLMDBorderStyle.bsRaised, 0)
                    ;
                    // c and f are the height and width of the inner rectangle. The four
                    // single-arrow cases below apply only when FSpinButtons equals exactly one
                    // flag. Math.Round rounds halves to even: with f = 17, f / 2 - 2 = 6.5 rounds
                    // to 6, so the up arrow starts 6 pixels right of h.Left.
                    c = h.Bottom - h.Top;
                    f = h.Right - h.Left;
                    if (this.FSpinButtons == TLMDSpinButtons.sbUp) ZALNETORUtils.ZALNETORDrawTriangle(btn1.Canvas, (int)(h.Left + (long)global::System.Math.Round(f / 2.00 - 2.00)), (int)(h.Top + (long)global::System.Math.Round(c / 2.00 - 2.00)), 3, ArrowColor(this, ref a), false, !(a.bps == TLMDButtonPartState.bpsDisabled));
                    if (this.FSpinButtons == TLMDSpinButtons.sbDown) ZALNETORUtils.ZALNETORDrawTriangle(btn1.Canvas, (int)(h.Left + (long)global::System.Math.Round(f / 2.00 - 3.00)), (int)(h.Top + (long)global::System.Math.Round(c / 2.00 - 2.00)), 3, ArrowColor(this, ref a), true, !(a.bps == TLMDButtonPartState.bpsDisabled));
                    if (this.FSpinButtons == TLMDSpinButtons.sbLeft) DrawLeftArrow(ref a, this, btn1.Canvas, (int)(h.Left + (long)global::System.Math.Round(f / 2.00 - 2.00)), (int)(h.Top + (long)global::System.Math.Round(c / 2.00 - 1.00)), 2)
                    ;
                    if (this.FSpinButtons == TLMDSpinButtons.sbRight) DrawRightArrow(ref a, this, btn1.Canvas, (int)(h.Left + (long)global::System.Math.Round(f / 2.00)), (int)(h.Top + (long)global::System.Math.Round(c / 2.00 - 1.00)), 2)
                    ;
                    // For an Up|Down pair with FSkew set, the first TLMDSingleSpinButton value
                    // gets an up arrow at about one quarter of the rectangle. The other value gets
                    // a down arrow at about three quarters. In both, a diagonal from the top-right
                    // corner toward the bottom-left separates the halves.
                    if (this.FSpinButtons == (TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown) && this.FSkew)
                    {
                        if (btn == 0)
                        {
                            ZALNETORUtils.ZALNETORDrawTriangle(btn1.Canvas, (int)(h.Left + (long)global::System.Math.Round(f / 4.00 - 2.00)), (int)(h.Top + (long)global::System.Math.Round(c / 4.00 - 2.00)), 3, ArrowColor(this, ref a), false, !(a.bps == TLMDButtonPartState.bpsDisabled));
                            // When pressed, a gray diagonal is drawn first. The line drawn next,
                            // shifted one pixel lower-left, is white when pressed and silver
                            // otherwise.
                            if (a.bps == TLMDButtonPartState.bpsPressed)
                            {
                                btn1.Canvas.Pen.Color = global::Borland.Vcl.Graphics.Unit.clGray;
                                btn1.Canvas.MoveTo(h.Right - 1, h.Top);
                                btn1.Canvas.LineTo(h.Left, h.Bottom - 1);
                            }
                            ;
                            btn1.Canvas.MoveTo(h.Right - 1, h.Top);
                            if (a.bps == TLMDButtonPartState.bpsPressed) btn1.Canvas.Pen.Color = global::Borland.Vcl.Graphics.Unit.clWhite
                            ;
                            else btn1.Canvas.Pen.Color = global::Borland.Vcl.Graphics.Unit.clSilver
                            ;
                            btn1.Canvas.LineTo(h.Left - 1, h.Bottom);
                        }
                        else
                        {
                            ZALNETORUtils.ZALNETORDrawTriangle(btn1.Canvas, (int)(h.Left + (long)global::System.Math.Round((3 * f) / 4.00 - 2.00)), (int)(h.Top + (long)global::System.Math.Round((3 * c) / 4.00 - 2.00)), 3, ArrowColor(this, ref a), true, !(a.bps == TLMDButtonPartState.bpsDisabled));
                            if (a.bps == TLMDButtonPartState.bpsPressed) btn1.Canvas.Pen.Color = global::Borland.Vcl.Graphics.Unit.clWhite
                            ;
                            else btn1.Canvas.Pen.Color = global::Borland.Vcl.Graphics.Unit.clGray
                            ;
                            if (a.bps == TLMDButtonPartState.bpsPressed) btn1.Canvas.Pen.Color = global::Borland.Vcl.Graphics.Unit.clGray
                            ;
                            else btn1.Canvas.Pen.Color = global::Borland.Vcl.Graphics.Unit.clWhite
                            ;
                            // The separating diagonal for the lower button runs from one pixel
                            // above the top-right corner to one pixel left of the bottom-left
                            // corner. When pressed, a silver line over the exact corner-to-corner
                            // diagonal follows.
                            btn1.Canvas.MoveTo(h.Right, h.Top - 1);
                            btn1.Canvas.LineTo(h.Left - 1, h.Bottom);
                            if (a.bps == TLMDButtonPartState.bpsPressed)
                            {
                                btn1.Canvas.Pen.Color = global::Borland.Vcl.Graphics.Unit.clSilver;
                                btn1.Canvas.MoveTo(h.Right, h.Top);
                                btn1.Canvas.LineTo(h.Left, h.Bottom);
                            };
                        };
                    }
                    // Copies the finished image into its FCache slot. The slot runs from left =
                    // state * width + index * width * 4 to one width further, at full cache
                    // height.
                    FCache.Canvas.CopyRect(Types.Rect((sbyte)(byte)(a.bps) * btn1.Width + ((index * btn1.Width) << 2), 0, (((sbyte)(byte)(a.bps) + 1) * btn1.Width) + ((index * btn1.Width) << 2), FCache.Height), btn1.Canvas, Types.Rect(0, 0, btn1.Width, btn1.Height));
                }
                finally
                {
                    btn1.Free();
                };
                // Advances the state by ordinal. The break once the state passes bpsDisabled ends
                // the loop.
                a.bps = (TLMDButtonPartState)(byte)((byte)(a.bps) + 1);
                if (a.bps == TLMDButtonPartState.bpsDisabled + 1) break;
            };
        }

        /// <summary>
        /// True only when the buttons are exactly the Up|Down pair and XP theming is in use, or
        /// when they are that pair, ExtStyle is seSpinEdit and FSkew is false. Paint then copies
        /// each button from a half-height slice of FCache instead of stretching it into a clipped
        /// region.
        /// </summary>
        internal bool SimpleMode()
        {
            int aResultt;
            if (FSpinButtons == (TLMDSpinButtons.sbUp | TLMDSpinButtons.sbDown) && (UseXP() || FExtStyle == TLMDExtSpinBtnStyle.seSpinEdit && FSkew == false))
                aResultt = 1
            ;
            else aResultt = 0
            ;
            var SimpleMode_result = aResultt != 0;
            return SimpleMode_result;
        }

        internal void SetSkew(bool Value)
        {
            if (FSkew != Value)
            {
                FSkew = Value;
                // Skips the repaint while the component is loading, so streamed property values do
                // not trigger painting before loading ends.
                if ((global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & global::Borland.Vcl.Classes.TComponentState.csLoading) == 0) Repaint();
            };
        }

        /// <summary>
        /// Defaults are one up button, 20 by 20 pixels, interval 100, skewed drawing on, a teal hot
        /// color, a single border and the seSpinEdit style. No timer or regions exist yet, and all
        /// four button states are normal.
        /// </summary>
        public TLMDSpinButton(global::System.ComponentModel.Component AOwner) : base(AOwner)
        {
            FXP = true;
            this.FSkew = true;
            this.FInterval = 100;
            this.FDown = TLMDSpinButtonState.sbUpper;
            this.FLastDown = TLMDSpinButtonState.sbUpper;
            this.Height = 20;
            this.Width = 20;
            this.FSpinButtons = TLMDSpinButtons.sbUp;
            this.FTimerId = null;
            this.FHotColor = global::Borland.Vcl.Graphics.Unit.clTeal;
            this.FExtStyle = TLMDExtSpinBtnStyle.seSpinEdit;
            this.FBorderStyle = TLMDBorderStyle.bsSingle;
            this.FUpRgn = global::System.IntPtr.Zero;
            this.FDnRgn = global::System.IntPtr.Zero;
            this.FLeftRgn = global::System.IntPtr.Zero;
            this.FRightRgn = global::System.IntPtr.Zero;
            this.FUpBtnState = TLMDButtonPartState.bpsNormal;
            this.FDnBtnState = TLMDButtonPartState.bpsNormal;
            this.FRBtnState = TLMDButtonPartState.bpsNormal;
            this.FLBtnState = TLMDButtonPartState.bpsNormal;
        }

        public override void Destroy()
        {
            // Guarded by Disposed_, so a second call does nothing. Regions and the timer are
            // released before the cache is freed and before the base teardown runs.
            if (!Disposed_)
            {
                FreeRegions();
                RemoveTimer();
                // FreeAndNil takes an object by ref, so the field is routed through a local and
                // read back. After the call the field is null.
                object cache = this.FCache;
                global::Borland.Vcl.SysUtils.Unit.FreeAndNil(ref cache);
                this.FCache = cache as global::Borland.Vcl.Graphics.TBitmap;
                base.Destroy();
                Disposed_ = true;
            };
        }

        /// <summary>
        /// Reports a move to (-1, -1), a point outside the control, so checkRgn can update the
        /// button states. Paint runs if any of them changed.
        /// </summary>
        public void MouseLeave()
        {
            this.MouseMove(0, -1, -1);
        }

        [global::System.ComponentModel.Browsable(false)]
        public TLMDSpinButtonState Down
        {
            get
            {
                var Down_result = this.FDown;
                return Down_result;
            }

            set
            {
                this.SetDown(value);
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public TLMDExtSpinBtnStyle ExtStyle
        {
            get
            {
                var ExtStyle_result = this.FExtStyle;
                return ExtStyle_result;
            }

            // Only stores the value. No repaint is triggered here.
            set
            {
                this.FExtStyle = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public ushort Interval
        {
            get
            {
                var Interval_result = this.FInterval;
                return Interval_result;
            }

            // Takes effect on the next MouseDown or timer tick, since both read FInterval when
            // they set the timer interval.
            set
            {
                this.FInterval = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public new bool CtlXP 
        {get {var result = base.CtlXP;return result;} set {base.CtlXP = value;}}

        public new bool Enabled 
        {get {var result = base.Enabled;return result;} set {base.Enabled = value;}}

        public new bool stored_Enabled()
        {
            var result = base.stored_Enabled();
            return result;
        }

        /// <summary>
        /// Setting this property goes through SetBtns, which updates FBtnMode and repaints only on
        /// change.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        public TLMDSpinButtons SpinButtons
        {
            get
            {
                var SpinButtons_result = this.FSpinButtons;
                return SpinButtons_result;
            }

            set
            {
                this.SetBtns(value);
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public bool OldStyle
        {
            get
            {
                var OldStyle_result = this.FSkew;
                return OldStyle_result;
            }

            set
            {
                this.SetSkew(value);
            }
        }

        public new global::Borland.Vcl.Graphics.TColor Color 
        {get {var result = base.Color;return result;} set {base.Color = value;}}

        public new bool stored_Color()
        {
            var result = base.stored_Color();
            return result;
        }

        [global::System.ComponentModel.Browsable(false)]
        public global::Borland.Vcl.Graphics.TColor HotColor
        {
            get
            {
                var HotColor_result = this.FHotColor;
                return HotColor_result;
            }

            // Only stores the color. Images already rendered into FCache keep the old hot color
            // until they are rendered again.
            set
            {
                this.FHotColor = value;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public new bool ParentColor 
        {get {var result = base.ParentColor;return result;} set {base.ParentColor = value;}}

        public new bool Visible 
        {get {var result = base.Visible;return result;} set {base.Visible = value;}}

        public new bool stored_Visible()
        {
            var result = base.stored_Visible();
            return result;
        }

        [global::System.ComponentModel.Browsable(false)]
        public bool UseGlobalTimer
        {
            get
            {
                var UseGlobalTimer_result = this.FUseGlobalTimer;
                return UseGlobalTimer_result;
            }

            // Read only when AddTimer creates a timer, so an existing timer keeps its earlier
            // setting.
            set
            {
                this.FUseGlobalTimer = value;
            }
        }

        /// <summary>
        /// The accessors are marked Synchronized, so each call holds the lock on this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public global::Borland.Vcl.Classes.TNotifyEvent get_OnBottomClick()
        {
            var OnBottomClick_result = this.FOnBottomClick;
            return OnBottomClick_result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnBottomClick(global::Borland.Vcl.Classes.TNotifyEvent Value)
        {
            this.FOnBottomClick = Value;
        }

        [global::System.ComponentModel.Browsable(false)]
        public event global::Borland.Vcl.Classes.TNotifyEvent OnBottomClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                set_OnBottomClick(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnBottomClick() == value) set_OnBottomClick(null);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public global::Borland.Vcl.Classes.TNotifyEvent get_OnTopClick()
        {
            var OnTopClick_result = this.FOnTopClick;
            return OnTopClick_result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnTopClick(global::Borland.Vcl.Classes.TNotifyEvent Value)
        {
            this.FOnTopClick = Value;
        }

        [global::System.ComponentModel.Browsable(false)]
        public event global::Borland.Vcl.Classes.TNotifyEvent OnTopClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                set_OnTopClick(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnTopClick() == value) set_OnTopClick(null);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public global::Borland.Vcl.Classes.TNotifyEvent get_OnLeftClick()
        {
            var OnLeftClick_result = this.FOnLeftClick;
            return OnLeftClick_result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnLeftClick(global::Borland.Vcl.Classes.TNotifyEvent Value)
        {
            this.FOnLeftClick = Value;
        }

        [global::System.ComponentModel.Browsable(false)]
        public event global::Borland.Vcl.Classes.TNotifyEvent OnLeftClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                set_OnLeftClick(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnLeftClick() == value) set_OnLeftClick(null);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public global::Borland.Vcl.Classes.TNotifyEvent get_OnRightClick()
        {
            var OnRightClick_result = this.FOnRightClick;
            return OnRightClick_result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnRightClick(global::Borland.Vcl.Classes.TNotifyEvent Value)
        {
            this.FOnRightClick = Value;
        }

        [global::System.ComponentModel.Browsable(false)]
        public event global::Borland.Vcl.Classes.TNotifyEvent OnRightClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                set_OnRightClick(value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if (get_OnRightClick() == value) set_OnRightClick(null);
            }
        }

        /// <summary>
        /// These mouse-event accessors pass straight through to the base storage while holding the
        /// instance lock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new global::Borland.Vcl.Controls.TMouseEvent get_OnMouseDown()
        {
            var OnMouseDown_result = base.get_OnMouseDown();
            return OnMouseDown_result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnMouseDown(global::Borland.Vcl.Controls.TMouseEvent Value)
        {
            base.set_OnMouseDown(Value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new global::Borland.Vcl.Controls.TMouseEvent get_OnMouseUp()
        {
            var OnMouseUp_result = base.get_OnMouseUp();
            return OnMouseUp_result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnMouseUp(global::Borland.Vcl.Controls.TMouseEvent Value)
        {
            base.set_OnMouseUp(Value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new global::Borland.Vcl.Controls.TMouseMoveEvent get_OnMouseMove()
        {
            var OnMouseMove_result = base.get_OnMouseMove();
            return OnMouseMove_result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new void set_OnMouseMove(global::Borland.Vcl.Controls.TMouseMoveEvent Value)
        {
            base.set_OnMouseMove(Value);
        }

        /// <summary>
        /// True when each of the four flags is set in FSpinButtons exactly when it is set in val;
        /// other bits are ignored. For example, FSpinButtons = Up|Down with val = Up gives false
        /// because Down is present but not requested.
        /// </summary>
        private static bool HasExactlyButtons([global::System.Runtime.InteropServices.In] TLMDSpinButton Self, TLMDSpinButtons val)
        {
            var HasExactlyButtons_result = true;
            if ((val & TLMDSpinButtons.sbUp) != 0 && (Self.FSpinButtons & TLMDSpinButtons.sbUp) == 0) HasExactlyButtons_result = false
            ;
            if ((val & TLMDSpinButtons.sbDown) != 0 && (Self.FSpinButtons & TLMDSpinButtons.sbDown) == 0) HasExactlyButtons_result = false
            ;
            if ((val & TLMDSpinButtons.sbLeft) != 0 && (Self.FSpinButtons & TLMDSpinButtons.sbLeft) == 0) HasExactlyButtons_result = false
            ;
            if ((val & TLMDSpinButtons.sbRight) != 0 && (Self.FSpinButtons & TLMDSpinButtons.sbRight) == 0) HasExactlyButtons_result = false
            ;
            if ((val & TLMDSpinButtons.sbUp) == 0 && (Self.FSpinButtons & TLMDSpinButtons.sbUp) != 0) HasExactlyButtons_result = false
            ;
            if ((val & TLMDSpinButtons.sbDown) == 0 && (Self.FSpinButtons & TLMDSpinButtons.sbDown) != 0) HasExactlyButtons_result = false
            ;
            if ((val & TLMDSpinButtons.sbLeft) == 0 && (Self.FSpinButtons & TLMDSpinButtons.sbLeft) != 0) HasExactlyButtons_result = false
            ;
            if ((val & TLMDSpinButtons.sbRight) == 0 && (Self.FSpinButtons & TLMDSpinButtons.sbRight) != 0) HasExactlyButtons_result = false
            ;
            return HasExactlyButtons_result;
        }

        /// <summary>
        /// Counts how many buttons present in FSpinButtons come before aVal in enum order, starting
        /// at sbUp. The count is the button's position in FCache. With Up|Down|Right, sbUp is 0,
        /// sbDown is 1, and sbRight, the last value, is 2.
        /// </summary>
        private static int ButtonIndex([global::System.Runtime.InteropServices.In] TLMDSpinButton Self, TLMDSingleSpinButton aVal)
        {
            TLMDSingleSpinButton a;
            int ButtonIndex_result;
            ButtonIndex_result = 0;
            for (a = TLMDSingleSpinButton.sbUp; ; ++a)
            {
                // Stops before aVal itself is counted. The check at sbRight ends the loop at the
                // last value.
                if (a == aVal) break;
                // Bit test on the low byte of FSpinButtons. Ordinals of 8 and above never count.
                if ((((byte)(a)) < 8 ? ((byte)(Self.FSpinButtons)) & (1 << (int)(a)) : 0) != 0) ButtonIndex_result++;
                if (a == TLMDSingleSpinButton.sbRight) break;
            };
            return ButtonIndex_result;
        }

        /// <summary>
        /// Deletes the GDI object and zeroes the caller's handle, so the handle is left at Zero.
        /// </summary>
        private static void DeleteRegion(ref global::System.IntPtr aRegion)
        {
            global::Borland.Vcl.Units.Windows.DeleteObject(aRegion);
            aRegion = global::System.IntPtr.Zero;
        }

        /// <summary>
        /// Counts how many of the four buttons are present, giving a result from 0 to 4.
        /// </summary>
        private static int ButtonCount([global::System.Runtime.InteropServices.In] TLMDSpinButton Self)
        {
            TLMDSingleSpinButton a;
            int ButtonCount_result;
            ButtonCount_result = 0;
            for (a = TLMDSingleSpinButton.sbUp; ; ++a)
            {
                if ((((byte)(a)) < 8 ? ((byte)(Self.FSpinButtons)) & (1 << (int)(a)) : 0) != 0) ButtonCount_result++;
                if (a == TLMDSingleSpinButton.sbRight) break;
            };
            return ButtonCount_result;
        }

        /// <summary>
        /// Draws part 1 of the track theme in four states, stateIdBase through stateIdBase + 3,
        /// side by side in FCache. aRect.Right and aRect.Bottom serve as width and height: with
        /// aRect (0, 0, 20, 10) and base 5, states 5 to 8 land at x = 0, 20, 40 and 60.
        /// </summary>
        private static void DrawThemedTrackStates([global::System.Runtime.InteropServices.In] TLMDSpinButton Self, global::Borland.Vcl.Types.TRect aRect, int stateIdBase)
        {
            int f;
            int i, _to;
            f = stateIdBase;
            _to = stateIdBase + 3;
            if (_to >= f) for (i = f; ; ++i)
            {
                global::Borland.Vcl.Types.TRect r;
                r = Types.Bounds(aRect.Left + (i - stateIdBase) * aRect.Right, aRect.Top, aRect.Right, aRect.Bottom);
                LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.track), Self.FCache.Canvas.Handle, 1, i, r, global::System.IntPtr.Zero);
                if (i == _to) break;
            };
        }

        /// <summary>
        /// Draws button-theme states 1 to 4 of part partId. Each is Width pixels wide starting at
        /// aRect.Left and uses aRect.Bottom as the height. The loop stops once aa reaches 5.
        /// </summary>
        private static void DrawThemedButtonStates([global::System.Runtime.InteropServices.In] TLMDSpinButton Self, global::Borland.Vcl.Types.TRect aRect, int partId)
        {
            int aa;
            aa = 1;
            do
            {
                global::Borland.Vcl.Types.TRect aaa;
                aaa = Types.Bounds(aRect.Left + ((aa) - 1) * Self.Width, aRect.Top, Self.Width, aRect.Bottom);
                LMDXPStyles.DrawThemeBackground(LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.button), Self.FCache.Canvas.Handle, partId, aa, new global::Borland.Vcl.Types.TRect { Left = aaa.Left, Top = aaa.Top, Right = aaa.Right, Bottom = aaa.Bottom}, global::System.IntPtr.Zero);
                aa++;
            } while (aa != 5);
        }

        /// <summary>
        /// Pressed draws a sunken outer border on all sides plus a sunken inner line on the left
        /// and top. Otherwise BF_ADJUST shrinks the local aRect past the raised outer border, so
        /// the raised inner edge on the right and bottom lands inside it. The caller's rectangle is
        /// unchanged because aRect is passed by value.
        /// </summary>
        private static void DrawFlatEdge([global::System.Runtime.InteropServices.In] TLMDSpinButton Self, global::Borland.Vcl.Types.TRect aRect, bool Pressed)
        {
            if (Pressed)
            {
                global::Borland.Vcl.Units.Windows.DrawEdge(Self.FCache.Canvas.Handle, ref aRect, global::Borland.Vcl.Units.Windows.BDR_SUNKENOUTER, global::Borland.Vcl.Units.Windows.BF_RECT);
                global::Borland.Vcl.Units.Windows.DrawEdge(Self.FCache.Canvas.Handle, ref aRect, global::Borland.Vcl.Units.Windows.BDR_SUNKENINNER, global::Borland.Vcl.Units.Windows.BF_LEFT | global::Borland.Vcl.Units.Windows.BF_TOP);
            }
            else
            {
                global::Borland.Vcl.Units.Windows.DrawEdge(Self.FCache.Canvas.Handle, ref aRect, global::Borland.Vcl.Units.Windows.BDR_RAISEDOUTER, global::Borland.Vcl.Units.Windows.BF_RECT | global::Borland.Vcl.Units.Windows.BF_SOFT | global::Borland.Vcl.Units.Windows.BF_ADJUST);
                global::Borland.Vcl.Units.Windows.DrawEdge(Self.FCache.Canvas.Handle, ref aRect, global::Borland.Vcl.Units.Windows.BDR_RAISEDINNER, global::Borland.Vcl.Units.Windows.BF_RIGHT | global::Borland.Vcl.Units.Windows.BF_BOTTOM);
            };
        }

        /// <summary>
        /// Draws one flat button per state from bpsNormal through bpsDisabled, each in an
        /// FCacheDim.X-wide slot starting at aRect.Left, with an edge and a triangle. The triangle
        /// points down only for sbDown and uses FHotColor in the hot state and black otherwise. It
        /// is drawn in its disabled form for bpsDisabled, and its x moves left by the ordinal of
        /// Mode.
        /// </summary>
        private static void DrawFlatArrowStates([global::System.Runtime.InteropServices.In] TLMDSpinButton Self, TLMDSingleSpinButton Mode, global::Borland.Vcl.Types.TRect aRect)
        {
            var TLMDButtonPartState_bp = TLMDButtonPartState.bpsNormal;
            for (; ; )
            {
                global::Borland.Vcl.Graphics.TColor clr;
                global::Borland.Vcl.Types.TRect r;
                r = Types.Rect(aRect.Left + ((int)(TLMDButtonPartState_bp)) * Self.FCacheDim.X, 0, aRect.Left + (((int)(TLMDButtonPartState_bp) + 1) * Self.FCacheDim.X), aRect.Bottom);
                DrawFlatEdge(Self, r, TLMDButtonPartState_bp == TLMDButtonPartState.bpsPressed);
                if (TLMDButtonPartState_bp == TLMDButtonPartState.bpsHot) clr = Self.FHotColor
                ;
                else clr = global::Borland.Vcl.Graphics.Unit.clBlack
                ;
                ZALNETORUtils.ZALNETORDrawTriangle(Self.FCache.Canvas, r.Left + (Self.Width / 2) - 1 - (int)(Mode), aRect.Bottom / 2 - 2, 3, clr, Mode == TLMDSingleSpinButton.sbDown, !(TLMDButtonPartState_bp == TLMDButtonPartState.bpsDisabled));
                // Breaks before the increment, so bpsDisabled is the last state drawn.
                if (TLMDButtonPartState_bp == TLMDButtonPartState.bpsDisabled) break;
                TLMDButtonPartState_bp = (TLMDButtonPartState)(byte)((byte)(TLMDButtonPartState_bp) + 1);
            };
        }

        /// <summary>
        /// Hot uses FHotColor, disabled uses gray, and every other state uses black.
        /// </summary>
        private static global::Borland.Vcl.Graphics.TColor ArrowColor([global::System.Runtime.InteropServices.In] TLMDSpinButton Self, [global::System.Runtime.InteropServices.In] ref ah a)
        {
            global::Borland.Vcl.Graphics.TColor ArrowColor_result;
            switch (a.bps)
            {
                case TLMDButtonPartState.bpsHot:
                    ArrowColor_result = Self.FHotColor;
                    break;
                case TLMDButtonPartState.bpsDisabled:
                    ArrowColor_result = global::Borland.Vcl.Graphics.Unit.clGray;
                    break;
                default:
                    ArrowColor_result = global::Borland.Vcl.Graphics.Unit.clBlack;
                    break;
            };
            return ArrowColor_result;
        }

        /// <summary>
        /// Outlines a triangle whose tip is at (x, y) and whose base lies s pixels to the right,
        /// from y - s to y + s. It then flood-fills from one pixel inside the tip up to a border of
        /// the same color. DrawState passes s = 2, giving an arrow 5 pixels tall.
        /// </summary>
        private static void DrawLeftArrow([global::System.Runtime.InteropServices.In] ref ah a, [global::System.Runtime.InteropServices.In] TLMDSpinButton Self, global::Borland.Vcl.Graphics.TCanvas Canvas, int x, int y, int s)
        {
            Canvas.Brush.Style = global::Borland.Vcl.Graphics.TBrushStyle.bsSolid;
            Canvas.Brush.Color = ArrowColor(Self, ref a);
            Canvas.Pen.Color = ArrowColor(Self, ref a);
            Canvas.Polyline(new global::Borland.Vcl.Types.TPoint[]{Types.Point(x, y), Types.Point(x + s, y - s), Types.Point(x + s, y + s), Types.Point(x, y)});
            Canvas.FloodFill(x + 1, y, ArrowColor(Self, ref a), global::Borland.Vcl.Graphics.TFillStyle.fsBorder);
        }

        /// <summary>
        /// Mirror of DrawLeftArrow: the tip is at (x, y), the base lies s pixels to the left, and
        /// the fill starts one pixel left of the tip.
        /// </summary>
        private static void DrawRightArrow([global::System.Runtime.InteropServices.In] ref ah a, [global::System.Runtime.InteropServices.In] TLMDSpinButton Self, global::Borland.Vcl.Graphics.TCanvas Canvas, int x, int y, int s)
        {
            Canvas.Brush.Style = global::Borland.Vcl.Graphics.TBrushStyle.bsSolid;
            Canvas.Brush.Color = ArrowColor(Self, ref a);
            Canvas.Pen.Color = ArrowColor(Self, ref a);
            Canvas.Polyline(new global::Borland.Vcl.Types.TPoint[]{Types.Point(x, y), Types.Point(x - s, y - s), Types.Point(x - s, y + s), Types.Point(x, y)});
            Canvas.FloodFill(x - 1, y, ArrowColor(Self, ref a), global::Borland.Vcl.Graphics.TFillStyle.fsBorder);
        }

        /// <summary>
        /// Forces the type initializer of ZALNETOR.Vcl.Units.ZALNETORSpinButton to run before this
        /// class is first used.
        /// </summary>
        static TLMDSpinButton()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORSpinButton).TypeHandle);
        }

        /// <summary>
        /// Runs after the base handler. A disabled control puts all four button states at
        /// bpsDisabled and an enabled one resets them to bpsNormal, dropping any hot or pressed
        /// state. Paint then shows the change.
        /// </summary>
        [global::Borland.Delphi.System.MessageMethodAttribute(0xB00C)]
        public virtual void CMEnabledChanged(ref global::Borland.Vcl.Messages.TMessage Msg)
        {
            base.CMEnabledChanged(ref Msg);
            if (!Enabled)
            {
                FUpBtnState = TLMDButtonPartState.bpsDisabled;
                FDnBtnState = TLMDButtonPartState.bpsDisabled;
                FRBtnState = TLMDButtonPartState.bpsDisabled;
                FLBtnState = TLMDButtonPartState.bpsDisabled;
            }
            else
            {
                FUpBtnState = TLMDButtonPartState.bpsNormal;
                FDnBtnState = TLMDButtonPartState.bpsNormal;
                FRBtnState = TLMDButtonPartState.bpsNormal;
                FLBtnState = TLMDButtonPartState.bpsNormal;
            };
            this.Paint();
        }

        /// <summary>
        /// Message 0x47 is the Win32 WM_WINDOWPOSCHANGED. It is passed to the base handler
        /// unchanged.
        /// </summary>
        [global::Borland.Delphi.System.MessageMethodAttribute(0x47)]
        public virtual void WMWINDOWPOSCHANGED(ref global::Borland.Vcl.Messages.TWMWindowPosMsg Msg)
        {
            base.WMWindowPosChanged(ref Msg);
        }

        /// <summary>
        /// Creates the repeat timer only when none exists, with a first interval of FInterval + 200
        /// and TimerExpired as the callback; an existing timer is kept. The other arguments are a
        /// true flag and FUseGlobalTimer.
        /// </summary>
        protected internal void AddTimer()
        {
            if (FTimerId == null) FTimerId = new TLMDTimer((ushort)(FInterval + 200), TimerExpired, true, FUseGlobalTimer);
        }

        /// <summary>
        /// After the first tick the interval drops to FInterval, so repeats come faster than the
        /// initial delay. Events fire only while the control holds mouse capture and only for
        /// buttons in bpsPressed, in the order top, bottom, right, left. If a handler throws, the
        /// timer is removed before the exception is rethrown, so auto-repeat stops.
        /// </summary>
        internal void TimerExpired(object Sender)
        {
            if (FTimerId != null)
            {
                FTimerId.Interval = FInterval;
                if (MouseCapture == true)
                    try
                    {
                        if (FUpBtnState == TLMDButtonPartState.bpsPressed) if (this.FOnTopClick != null)
                        {
                            this.FOnTopClick(this);
                        };
                        if (FDnBtnState == TLMDButtonPartState.bpsPressed) if (this.FOnBottomClick != null) this.FOnBottomClick(this)
                        ;
                        if (FRBtnState == TLMDButtonPartState.bpsPressed) if (this.FOnRightClick != null) this.FOnRightClick(this)
                        ;
                        if (FLBtnState == TLMDButtonPartState.bpsPressed) if (this.FOnLeftClick != null) FOnLeftClick(this)
                        ;
                    }
                    catch
                    {
                        RemoveTimer();
                        throw;
                    }
            }
        }

        protected internal override bool ControlSupportsXP()
        {
            var ControlSupportsXP_result = true;
            return ControlSupportsXP_result;
        }

        protected internal override void DoThemeChanged()
        {
            base.DoThemeChanged();
            this.Invalidate();
        }

        /// <summary>
        /// Only left presses on an enabled control act. Each region is checked with checkRgn, which
        /// updates that button's state by ref, and when it returns true the matching event fires
        /// once right away. Then the timer is created if needed and its interval reset, so every
        /// press restarts the initial delay, and the control repaints.
        /// </summary>
        protected internal override void MouseDown(global::Borland.Vcl.Controls.TMouseButton Button, global::Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
        {
            base.MouseDown(Button, Shift, X, Y);
            if (Button == global::Borland.Vcl.Controls.TMouseButton.mbLeft && Enabled == true)
            {
                if (this.checkRgn(FUpRgn, ref FUpBtnState, X, Y, Shift) && this.FOnTopClick != null) this.FOnTopClick(this)
                ;
                if (checkRgn(FDnRgn, ref FDnBtnState, X, Y, Shift) && this.FOnBottomClick != null) this.FOnBottomClick(this)
                ;
                if (checkRgn(FLeftRgn, ref FLBtnState, X, Y, Shift) && this.FOnLeftClick != null) this.FOnLeftClick(this)
                ;
                if (checkRgn(FRightRgn, ref FRBtnState, X, Y, Shift) && this.FOnRightClick != null) this.FOnRightClick(this)
                ;
                AddTimer();
                // AddTimer has just ensured FTimerId is set. Resetting the interval matters when a
                // timer already existed.
                FTimerId.Interval = (ushort)(FInterval + 200);
                Paint();
            };
        }

        /// <summary>
        /// Checks the up, down, left and right regions in that order and repaints if checkRgn
        /// returned true. Because || short-circuits, the remaining checkRgn calls in this call are
        /// skipped once one of them returns true.
        /// </summary>
        protected internal override void MouseMove(global::Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
        {
            base.MouseMove(Shift, X, Y);
            var repaint = false;
            if ((repaint || checkRgn(FUpRgn, ref FUpBtnState, X, Y, Shift))) repaint = true
            ;
            if ((repaint || checkRgn(FDnRgn, ref FDnBtnState, X, Y, Shift))) repaint = true
            ;
            if ((repaint || checkRgn(FLeftRgn, ref FLBtnState, X, Y, Shift))) repaint = true
            ;
            if ((repaint || checkRgn(FRightRgn, ref FRBtnState, X, Y, Shift))) repaint = true
            ;
            if (repaint) Paint();
        }

        /// <summary>
        /// Acts only when FDragging is set and clears it. If the release point lies inside
        /// ClientRect, it resets FDown and FLastDown to sbUpper, stops auto-repeat and repaints. A
        /// release outside the client area keeps the timer running.
        /// </summary>
        protected internal override void MouseUp(global::Borland.Vcl.Controls.TMouseButton Button, global::Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
        {
            base.MouseUp(Button, Shift, X, Y);
            if (FDragging)
            {
                FDragging = false;
                if (Borland.Vcl.Types.Unit.PtInRect(ClientRect, Types.Point(X, Y)))
                {
                    FDown = TLMDSpinButtonState.sbUpper;
                    FLastDown = TLMDSpinButtonState.sbUpper;
                    RemoveTimer();
                    Paint();
                };
            };
        }

        /// <summary>
        /// Does nothing while the parent exists but is hidden or is loading, reading or being
        /// destroyed. A null parent does not block painting. Otherwise it calls CreateStates, then
        /// copies each present button's current-state slot from FCache into the bounding box of
        /// that button's region.
        /// </summary>
        protected internal override void Paint()
        {
            if (Parent != null && (!Parent.Showing || (global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(Parent) & (global::Borland.Vcl.Classes.TComponentState.csLoading | global::Borland.Vcl.Classes.TComponentState.csReading | global::Borland.Vcl.Classes.TComponentState.csDestroying)) != 0))
            {
            }
            else
            {
                {
                    // At run time a disabled control clears FDragging. At design time the flag is
                    // left as it is.
                    if (!Enabled && (global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & global::Borland.Vcl.Classes.TComponentState.csDesigning) == 0)
                    {
                        FDragging = false;
                    }
                    CreateStates();
                    {
                        var aForLoopVar = TLMDSingleSpinButton.sbUp;
                        for (; ; )
                        {
                            // Visits sbUp through sbRight and handles only the values whose bit is
                            // set in the low byte of FSpinButtons.
                            if ((((byte)(aForLoopVar)) < 8 ? ((byte)FSpinButtons) & (1 << (int)(aForLoopVar)) : 0) != 0)
                            {
                                global::Borland.Vcl.Graphics.TBitmap sb;
                                global::System.IntPtr ur;
                                global::Borland.Vcl.Types.TRect RR;
                                global::Borland.Vcl.Types.TRect rgnR;
                                var btnState = TLMDButtonPartState.bpsNormal;
                                switch (aForLoopVar)
                                {
                                    case TLMDSingleSpinButton.sbUp:
                                        ur = FUpRgn;
                                        btnState = FUpBtnState;
                                        break;
                                    case TLMDSingleSpinButton.sbDown:
                                        ur = FDnRgn;
                                        btnState = FDnBtnState;
                                        break;
                                    case TLMDSingleSpinButton.sbLeft:
                                        ur = FLeftRgn;
                                        btnState = FLBtnState;
                                        break;
                                    case TLMDSingleSpinButton.sbRight:
                                        ur = FRightRgn;
                                        btnState = FRBtnState;
                                        break;
                                    default:
                                        ur = global::System.IntPtr.Zero;
                                        rgnR = Types.Rect(0, 0, 0, 0);
                                        btnState = FUpBtnState;
                                        break;
                                };
                                // The region's bounding box becomes the target rectangle.
                                global::Borland.Vcl.Units.Windows.GetRgnBox(ur, out rgnR);
                                if (SimpleMode())
                                {
                                    // Source slot is index * Width * 4 plus state ordinal * Width,
                                    // taking only the top half of the height. With Width 20,
                                    // Height 40, index 1 and state ordinal 1, it copies x 100 to
                                    // 120 and y 0 to 20.
                                    RR = Types.Rect((ButtonIndex(this, aForLoopVar) * this.Width << 2) + this.Width * (sbyte)(byte)(btnState), 0, (ButtonIndex(this, aForLoopVar) * this.Width << 2) + this.Width * ((sbyte)(byte)(btnState) + 1), this.Height / 2);
                                    // Subtracting Left and Top moves the region's box into this
                                    // control's own coordinates.
                                    Types.OffsetRect(ref rgnR, -this.Left, -this.Top);
                                    Canvas.CopyRect(rgnR, this.FCache.Canvas, RR);
                                }
                                else
                                {
                                    sb = new global::Borland.Vcl.Graphics.TBitmap();
                                    try
                                    {
                                        sb.Width = this.Width;
                                        if (this.SimpleMode()) sb.Height = this.Height / 2
                                        ;
                                        else sb.Height = this.Height
                                        ;
                                        // Copies the full-height slot into a temporary bitmap so
                                        // it can be stretched into the region's box.
                                        RR = Types.Rect((ButtonIndex(this, aForLoopVar) * this.Width << 2) + this.Width * (sbyte)(byte)(btnState), 0, (ButtonIndex(this, aForLoopVar) * this.Width << 2) + this.Width * ((sbyte)(byte)(btnState) + 1), this.Height);
                                        sb.Canvas.CopyRect(Types.Rect(0, 0, this.Width, this.Height), FCache.Canvas, RR);
                                        Types.OffsetRect(ref rgnR, -this.Left, -this.Top);
                                        // Selecting the region as the clip limits the stretched
                                        // image to the button's shape. Selecting Zero afterwards
                                        // removes the clipping before the next button is drawn.
                                        global::Borland.Vcl.Units.Windows.SelectClipRgn(Canvas.Handle, ur);
                                        Canvas.StretchDraw(rgnR, sb);
                                        global::Borland.Vcl.Units.Windows.SelectClipRgn(Canvas.Handle, global::System.IntPtr.Zero);
                                    }
                                    finally
                                    {
                                        sb.Free();
                                    };
                                };
                            };
                            if (aForLoopVar == TLMDSingleSpinButton.sbRight) break;
                            ++aForLoopVar;
                        };
                    }
                }
            };
        }

        /// <summary>
        /// Disables and then frees the timer and leaves FTimerId null, so AddTimer will create a
        /// new one. With no timer it does nothing.
        /// </summary>
        protected internal void RemoveTimer()
        {
            if (FTimerId != null)
            {
                FTimerId.Enabled = false;
                object timer = this.FTimerId;
                global::Borland.Vcl.SysUtils.Unit.FreeAndNil(ref timer);
                this.FTimerId = timer as TLMDTimer;
            };
        }
    }
}
