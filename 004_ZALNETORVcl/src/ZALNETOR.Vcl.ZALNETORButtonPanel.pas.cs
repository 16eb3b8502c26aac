/*
 * Shows a set of buttons as a grid of equal-size cells and resizes the panel so the grid fits
 * exactly inside its bevel. The layout is done in SetBorders, which runs on resize, after loading,
 * on inherited change notices, on button size changes and from AddButton and InsertButton; the
 * FSetBorders flag keeps it from running inside itself. Changes to the button collection go
 * through GetBtnsChange, which copies the panel's XP mode to the buttons while ButtonParentCtlXP
 * is on. Button clicks reach OnButtonClick through DoBtnClick. Most other members republish
 * inherited properties and events unchanged.
 */
namespace ZALNETOR.Vcl
{
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Units;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.ImgList;
    using Borland.Vcl.Menus;
    using Borland.Vcl.Messages;
    using ZALNETOR.Vcl.Units;


    [TUnitName("ZALNETOR.Vcl.ZALNETORButtonPanel")]
    public class TLMDButtonPanel : TLMDCustomPanelFill
    {
        /// <summary>
        /// The button collection the panel owns: it is created in the constructor with
        /// GetBtnsChange as its OnChange handler and freed in Destroy. Every loop in this class
        /// goes through it.
        /// </summary>
        internal TLMDSpecialButtons FButtons;
        /// <summary>
        /// Cell size shared by all buttons: X is the width (property index 1) and Y is the height
        /// (index 0). Both start at 20.
        /// </summary>
        internal Borland.Vcl.Types.TPoint FBtnSize;
        internal TLMDUserButtonStyle FBtnStyle;
        internal TLMDBtnClickEvent FOnBtnClick;
        /// <summary>
        /// Guard flag: it is true only while SetBorders runs. A nested call, for example one
        /// arriving through WMSize while SetBounds resizes the panel, then returns without doing
        /// anything.
        /// </summary>
        internal bool FSetBorders;
        /// <summary>
        /// When true, the buttons follow the panel's inherited FXP value, set from Loaded,
        /// DoThemeChanged and GetBtnsChange. It starts true, which matches the DefaultValue on
        /// ButtonParentCtlXP.
        /// </summary>
        internal bool FCustomXP;

        /// <summary>
        /// Writes to the field only on a real change. Turning the flag on pushes FXP to every
        /// button at once. Turning it off leaves the buttons with their last CtlXP value.
        /// </summary>
        internal void SetCustomButtonXP([In] bool Value)
        {
            if (Value != FCustomXP)
            {
                FCustomXP = Value;
                if (FCustomXP)
                {
                    SetCustomButtonsXPMode(FXP);
                }
            }
        }

        /// <summary>
        /// Copies the incoming collection into the existing one with Assign instead of replacing
        /// the reference. FButtons therefore stays the panel's own instance, still wired to
        /// GetBtnsChange.
        /// </summary>
        internal void SetButtons(TLMDSpecialButtons aValue)
        {
            FButtons.Assign(aValue);
        }

        /// <summary>
        /// Skips the work when the style is unchanged. Otherwise InitBtnStyle writes the new style
        /// to every existing button.
        /// </summary>
        internal void SetBtnStyle(TLMDUserButtonStyle aValue)
        {
            if (aValue != FBtnStyle)
            {
                FBtnStyle = aValue;
                InitBtnStyle();
            }
        }

        /// <summary>
        /// Index 0 sets the height and index 1 sets the width; any other index is ignored. A real
        /// change calls GetChange, whose override runs SetBorders, so the grid and the panel size
        /// are rebuilt right away.
        /// </summary>
        internal void SetBtnSize(int index, int aValue)
        {
            switch (index)
            {
                case 0:
                    if (aValue != FBtnSize.Y)
                    {
                        FBtnSize.Y = aValue;
                        GetChange(null);
                    }
                    break;
                case 1:
                    if (aValue != FBtnSize.X)
                    {
                        FBtnSize.X = aValue;
                        GetChange(null);
                    }
                    break;
            }
        }

        /// <summary>
        /// Mirror of SetBtnSize: 0 returns the height and 1 the width. Any other index falls
        /// through and returns 0.
        /// </summary>
        internal int GetBtnSize(int index)
        {
            int result = default(int);
            switch (index)
            {
                case 0:
                    result = FBtnSize.Y;
                    break;
                case 1:
                    result = FBtnSize.X;
                    break;
            }
            return result;
        }

        [MessageMethod(Borland.Vcl.Messages.Unit.WM_SIZE)]
        public virtual void WMSize(ref TWMSize Msg)
        {
            // The inherited handler runs first so ClientRect already reflects the new size when
            // the layout reads it.
            base.WMSIZE(ref Msg);
            // No layout while loading or destroying. Loaded does the first layout once streaming
            // ends, and during destruction the collection may already be gone.
            if ((ComponentState & TComponentState.@set(TComponentState.csLoading, 
                    TComponentState.csDestroying)) == TComponentState.@set())
            {
                SetBorders();
            }
        }

        /// <summary>
        /// When streaming ends, the buttons get the XP mode (GetBtnsChange skipped this while
        /// csLoading was set) and are laid out for the first time.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            if (FCustomXP)
            {
                SetCustomButtonsXPMode(FXP);
            }
            SetBorders();
        }

        /// <summary>
        /// After a theme change the inherited FXP may differ, so it is pushed to the buttons again,
        /// but only while ButtonParentCtlXP is on.
        /// </summary>
        protected internal override void DoThemeChanged()
        {
            base.DoThemeChanged();
            if (FCustomXP)
            {
                SetCustomButtonsXPMode(FXP);
            }
        }

        /// <summary>
        /// Writes the panel's button style to each button. CtlXP is copied only when
        /// ButtonParentCtlXP is on. HideHint is cleared on every button so their hints show.
        /// </summary>
        protected internal void InitBtnStyle()
        {
            for (int i = 0, _to = FButtons.Count - 1; i <= _to; i++)
            {
                FButtons[i].Btn.Style = FBtnStyle;
                if (ButtonParentCtlXP)
                {
                    FButtons[i].Btn.CtlXP = CtlXP;
                }
                FButtons[i].Btn.HideHint = false;
            }
        }

        /// <summary>
        /// The panel counts as empty exactly when the collection holds no buttons.
        /// </summary>
        protected internal override bool GetEmpty()
        {
            bool result = FButtons.Count == 0;
            return result;
        }

        /// <summary>
        /// Handler for the collection's OnChange; Sender is not used. It does nothing while
        /// loading, reading or destroying, or when ButtonParentCtlXP is off. Otherwise it pushes
        /// FXP to every button so new or changed buttons match the panel.
        /// </summary>
        protected internal void GetBtnsChange(object Sender)
        {
            if ((ComponentState & TComponentState.@set(TComponentState.csLoading, 
                    TComponentState.csReading, TComponentState.csDestroying)) == TComponentState.@set() && FCustomXP)
            {
                SetCustomButtonsXPMode(FXP);
            }
        }

        /// <summary>
        /// Any change reported by the base class also rebuilds the grid, so a change there resizes
        /// the panel and moves the buttons.
        /// </summary>
        protected internal override void GetChange(object Sender)
        {
            base.GetChange(Sender);
            SetBorders();
        }

        /// <summary>
        /// Handler that SetBorders attaches to each button's OnClick. It casts the sender to a
        /// speed button and passes its Tag, converted to an int, as the third argument of
        /// OnButtonClick.
        /// </summary>
        protected internal void DoBtnClick(object Sender)
        {
            if (FOnBtnClick != null)
            {
                FOnBtnClick(this, Sender, System.Convert.ToInt32((Sender as TLMDCustomSpeedButton).Tag));
            }
        }

        /// <summary>
        /// Sets CtlXP on each button that exists and skips entries with no Btn. BeginUpdate and
        /// EndUpdate bracket the change, with EndUpdate in finally so the update count stays
        /// balanced if the setter throws. EndUpdate receives Showing, whether the panel is
        /// currently visible.
        /// </summary>
        protected internal void SetCustomButtonsXPMode(bool Value)
        {
            for (int i = 0, _to = FButtons.Count - 1; i <= _to; i++)
            {
                if (FButtons[i].Btn != null)
                {
                    FButtons[i].Btn.BeginUpdate();
                    try
                    {
                        FButtons[i].Btn.CtlXP = Value;
                    }
                    finally
                    {
                        FButtons[i].Btn.EndUpdate(Showing);
                    }
                }
            }
        }

        public TLMDButtonPanel(System.ComponentModel.Component aOwner) : base(aOwner)
        {
            // The panel is opaque and does not accept child controls, set a caption, replicate or
            // use its parent's background. The buttons come only from the collection.
            ControlStyle = 
                (ControlStyle | TControlStyle.@set(TControlStyle.csOpaque)) & ~TControlStyle.@set(TControlStyle.csAcceptsControls, 
                TControlStyle.csSetCaption, TControlStyle.csReplicatable, TControlStyle.csParentBackground);
            // The collection gets the panel as its owner. Its OnChange is hooked up immediately,
            // so later additions trigger GetBtnsChange.
            FButtons = new TLMDSpecialButtons(this, true);
            FButtons.OnChange += GetBtnsChange;
            // These defaults match the DefaultValue attributes on ButtonHeight, ButtonWidth,
            // ButtonStyle and ButtonParentCtlXP, so the defaults are not written out when the form
            // is saved.
            FBtnSize = Borland.Vcl.Types.Unit.Point(20, 20);
            FBtnStyle = TLMDUserButtonStyle.ubsRoundRect;
            FSetBorders = false;
            FCustomXP = true;
        }

        public override void Destroy()
        {
            // Disposed_ makes a second Destroy call do nothing.
            if (!Disposed_)
            {
                // Unhooks the collection before freeing it, so freeing the items cannot call
                // GetBtnsChange on a panel that is partly torn down.
                FButtons.OnChange = null;
                {
                    // FreeAndNil takes an object reference, so the field goes through a temporary
                    // and is set from it afterwards, which leaves FButtons null.
                    object __tmp0 = FButtons;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref __tmp0);
                    FButtons = __tmp0 as TLMDSpecialButtons;
                }
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Computes columns j and rows k so that all buttons fit, then sizes the panel and places
        /// each button. Example: 5 buttons of 20x20, client width 70 and BevelExtend 2. The usable
        /// width is 66, so j = 66/20 = 3 and k becomes 2. The panel becomes 3*20+4 = 64 wide and
        /// 2*20+4+1 = 45 high.
        /// </summary>
        public void SetBorders()
        {
            // Runs only when no layout is already in progress and the component is not loading or
            // reading. Loaded calls it again once streaming is done.
            if (!FSetBorders && (ComponentState & TComponentState.@set(
                TComponentState.csLoading, TComponentState.csReading)) == TComponentState.@set())
            {
                // Set before SetBounds, because resizing the panel can re-enter this method
                // through WMSize or GetChange. The finally block clears it even if an exception
                // occurs.
                FSetBorders = true;
                try
                {
                    int j = default(int), i = default(int), k = default(int);
                    // r is the area where the buttons are placed. Unless the bevel mode is custom,
                    // it is shrunk by BevelExtend on every side.
                    Borland.Vcl.Types.TRect r = ClientRect;
                    if (Bevel.Mode != TLMDBevelMode.bmCustom)
                    {
                        Windows.InflateRect(ref r, -Bevel.BevelExtend, -Bevel.BevelExtend);
                    }
                    int sizes_ = FButtons.Count;
                    // The number of columns is the number of whole cells that fit across, capped
                    // at the button count. It is at least 1, so an empty or very narrow panel
                    // still gets one column.
                    j = (r.Right - r.Left) / FBtnSize.X;
                    if (j > sizes_)
                    {
                        j = sizes_;
                    }
                    if (j == 0)
                    {
                        j = 1;
                    }
                    // The branch runs only when one row cannot hold all buttons. Here j < sizes_,
                    // so the "j >= sizes_" test inside it never holds, and k is raised to 1 only
                    // when not even one row fits in the height.
                    if (j < sizes_)
                    {
                        // The first guess for rows is how many whole rows fit in the height. With
                        // a single column it is capped at the button count.
                        k = (r.Bottom - r.Top) / FBtnSize.Y;
                        if (j == 1 && k > sizes_)
                        {
                            k = sizes_;
                        }
                        if (k == 0 || j >= sizes_)
                        {
                            k = 1;
                        }
                        // The two empty loops move k to the smallest row count that holds every
                        // button with j columns, that is ceil(sizes_ / j). First k drops until j*k
                        // <= count, then rises until j*k >= count. Example: 5 buttons, 3 columns,
                        // first guess 4 rows: k goes 4 to 1, then 1 to 2.
                        for (; j * k > sizes_; k--)
                        {
                        }
                        for (; j * k < sizes_; k++)
                        {
                        }
                    }
                    else
                    {
                        // All buttons fit in one row. This also covers an empty collection, where
                        // j was forced to 1, so the panel keeps room for a single cell.
                        k = 1;
                    }
                    // The panel is resized around the grid, adding twice BevelExtend to each
                    // dimension plus one extra pixel of height. Left and Top are kept, so the
                    // panel grows or shrinks to the right and downward.
                    SetBounds(Left, Top, j * FBtnSize.X + (Bevel.BevelExtend << 1), k * FBtnSize.Y + (Bevel.BevelExtend << 1) + 1);
                    // Buttons fill the grid row by row. Example: with j = 3, button 4 sits in
                    // column 4 % 3 = 1 and row 4 / 3 = 1. Because k = ceil(count / j), i / j stays
                    // below k. The loop stops at the first entry without a Btn, and entries after
                    // it are not positioned.
                    for (int _to = sizes_ - 1; i <= _to; i++)
                    {
                        if (FButtons[i].Btn == null)
                        {
                            break;
                        }
                        FButtons[i].Btn.SetBounds(r.Left + i % j * FBtnSize.X, r.Top + i / j % k * FBtnSize.Y, FBtnSize.X, FBtnSize.Y);
                        // Clicks are routed to DoBtnClick only while OnButtonClick is assigned. A
                        // handler assigned later reaches the buttons at the next layout.
                        if (FOnBtnClick != null)
                        {
                            FButtons[i].Btn.OnClick = DoBtnClick;
                        }
                    }
                }
                finally
                {
                    FSetBorders = false;
                }
            }
        }

        /// <summary>
        /// Detaches OnChange so adding an item does not fire GetBtnsChange by itself. The method
        /// then runs GetBtnsChange and the layout explicitly, in that order. The finally block
        /// reattaches the handler even if something throws. Returns the new button's index in the
        /// collection.
        /// </summary>
        public int AddButton()
        {
            FButtons.OnChange = null;
            int result = default(int);
            try
            {
                result = FButtons.Add().Index;
                GetBtnsChange(null);
                SetBorders();
            }
            finally
            {
                FButtons.OnChange = GetBtnsChange;
            }
            return result;
        }

        /// <summary>
        /// Same sequence as AddButton, but the new item goes in at the given position, shifting
        /// later buttons forward one cell in the grid.
        /// </summary>
        public void InsertButton(int index)
        {
            FButtons.OnChange = null;
            try
            {
                FButtons.Insert(index);
                GetBtnsChange(null);
                SetBorders();
            }
            finally
            {
                FButtons.OnChange = GetBtnsChange;
            }
        }

        /// <summary>
        /// Hidden from property browsers but still reachable in code; it forwards to the inherited
        /// dock manager.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new IDockManager DockManager
        {
            get
            {
                IDockManager result = base.DockManager;
                return result;
            }
            set
            {
                base.DockManager = value;
            }
        }

        public new TAnchors Anchors { get => base.Anchors; set => base.Anchors = value; }

        /// <summary>
        /// stored_ methods forward the inherited decision about whether the republished property is
        /// written when the form is saved.
        /// </summary>
        public new bool stored_Anchors()
        {
            bool result = base.stored_Anchors();
            return result;
        }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        public new bool AutoSize
        {
            get
            {
                bool result = base.AutoSize;
                return result;
            }
            set
            {
                base.AutoSize = value;
            }
        }

        /// <summary>
        /// Reads and writes the panel's own CtlXP. Whether the buttons copy it depends on
        /// ButtonParentCtlXP and InitBtnStyle.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(true)]
        public new bool CtlXP
        {
            get
            {
                bool result = base.CtlXP;
                return result;
            }
            set
            {
                base.CtlXP = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        public new TSizeConstraints Constraints
        {
            get => base.Constraints;

            [param: In]
            set
            {
                base.Constraints = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        public new bool UseDockManager
        {
            get
            {
                bool result = base.UseDockManager;
                return result;
            }
            set
            {
                base.UseDockManager = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        public new bool DockSite
        {
            get
            {
                bool result = base.DockSite;
                return result;
            }
            set
            {
                base.DockSite = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(TDragKind.dkDrag)]
        public new TDragKind DragKind
        {
            get
            {
                TDragKind result = base.DragKind;
                return result;
            }
            set
            {
                base.DragKind = value;
            }
        }

        public new TBiDiMode BiDiMode { get => base.BiDiMode; set => base.BiDiMode = value; }

        public new bool stored_BiDiMode()
        {
            bool result = base.stored_BiDiMode();
            return result;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        public new bool ParentBackground
        {
            get
            {
                bool result = base.ParentBackground;
                return result;
            }
            set
            {
                base.ParentBackground = value;
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        public new bool ParentColor
        {
            get
            {
                bool result = base.ParentColor;
                return result;
            }
            set
            {
                base.ParentColor = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(true)]
        public new bool ParentBiDiMode
        {
            get
            {
                bool result = base.ParentBiDiMode;
                return result;
            }
            set
            {
                base.ParentBiDiMode = value;
            }
        }

        /// <summary>
        /// Each republished event accessor is marked Synchronized, so every get and set of the
        /// handler holds a lock on this panel instance.
        /// </summary>
        public new TCanResizeEvent OnCanResize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnCanResize;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnCanResize = value;
        }

        public new TConstrainedResizeEvent OnConstrainedResize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnConstrainedResize;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnConstrainedResize = value;
        }

        public new TDockDropEvent OnDockDrop
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnDockDrop;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnDockDrop = value;
        }

        public new TDockOverEvent OnDockOver
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnDockOver;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnDockOver = value;
        }

        public new TEndDragEvent OnEndDock
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnEndDock;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnEndDock = value;
        }

        public new TGetSiteInfoEvent OnGetSiteInfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnGetSiteInfo;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnGetSiteInfo = value;
        }

        public new TStartDockEvent OnStartDock
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnStartDock;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnStartDock = value;
        }

        public new TUnDockEvent OnUnDock
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnUnDock;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnUnDock = value;
        }

        /// <summary>
        /// Forwards the About text to the base class; the TLMDAboutVar attribute is placed on the
        /// property, its getter result and its setter parameter.
        /// </summary>
        [TLMDAboutVar]
        public new string About {[return: TLMDAboutVar] get => base.About; [param: TLMDAboutVar] set => base.About = value; }

        public new bool stored_About()
        {
            bool result = base.stored_About();
            return result;
        }

        /// <summary>
        /// Setting this copies the items into the panel's own collection through SetButtons; the
        /// reference itself never changes.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TLMDSpecialButtons Buttons { get => FButtons; set => SetButtons(value); }

        /// <summary>
        /// Cell height, stored in FBtnSize.Y through index 0. Changing it rebuilds the grid
        /// immediately.
        /// </summary>
        [System.ComponentModel.DefaultValue(20)]
        [System.ComponentModel.Browsable(true)]
        public int ButtonHeight { get => GetBtnSize(0); set => SetBtnSize(0, value); }

        /// <summary>
        /// Cell width, stored in FBtnSize.X through index 1. It divides the usable width in
        /// SetBorders to give the column count.
        /// </summary>
        [System.ComponentModel.DefaultValue(20)]
        [System.ComponentModel.Browsable(true)]
        public int ButtonWidth { get => GetBtnSize(1); set => SetBtnSize(1, value); }

        /// <summary>
        /// Style written to every button by InitBtnStyle when it changes. Buttons added later do
        /// not pick it up from this class's code.
        /// </summary>
        [System.ComponentModel.DefaultValue(TLMDUserButtonStyle.ubsRoundRect)]
        [System.ComponentModel.Browsable(true)]
        public TLMDUserButtonStyle ButtonStyle { get => FBtnStyle; set => SetBtnStyle(value); }

        /// <summary>
        /// Controls whether the buttons copy the panel's XP mode. Setting it goes through
        /// SetCustomButtonXP, which pushes the mode at once when it is turned on.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(true)]
        public bool ButtonParentCtlXP { get => FCustomXP; [param: In] set => SetCustomButtonXP(value); }

        public new TColor Color { get => base.Color; set => base.Color = value; }

        public new bool stored_Color()
        {
            bool result = base.stored_Color();
            return result;
        }

        /// <summary>
        /// Forwards to the inherited Align. Because the layout sets the panel's width and height
        /// itself, it recomputes the size after every change.
        /// </summary>
        [System.ComponentModel.DefaultValue(TAlign.alNone)]
        [System.ComponentModel.Browsable(true)]
        public new TAlign Align { get => base.Align; set => base.Align = value; }

        [System.ComponentModel.Browsable(true)]
        public new TLMDBitmapEffectObject BackFX { get => base.BackFX; set => base.BackFX = value; }

        /// <summary>
        /// BevelExtend from this bevel sets both the inset of the button area and the border added
        /// to the panel size in SetBorders.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public new TLMDBevel Bevel { get => base.Bevel; set => base.Bevel = value; }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(TDragMode.dmManual)]
        public new TDragMode DragMode { get => base.DragMode; set => base.DragMode = value; }

        [System.ComponentModel.DefaultValue(TCursor.crDrag)]
        [System.ComponentModel.Browsable(true)]
        public new TCursor DragCursor { get => base.DragCursor; set => base.DragCursor = value; }

        public new bool Enabled { get => base.Enabled; set => base.Enabled = value; }

        public new bool stored_Enabled()
        {
            bool result = base.stored_Enabled();
            return result;
        }

        [System.ComponentModel.Browsable(true)]
        public new TLMDFillObject FillObject { get => base.FillObject; set => base.FillObject = value; }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        public new bool Flat { get => base.Flat; set => base.Flat = value; }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(0)]
        public new int ImageIndex { get => base.ImageIndex; set => base.ImageIndex = value; }

        public new TCustomImageList ImageList { get => base.ImageList; set => base.ImageList = value; }

        public new bool stored_ImageList()
        {
            bool result = base.stored_ImageList();
            return result;
        }

        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.Browsable(true)]
        public new int ListIndex { get => base.ListIndex; set => base.ListIndex = value; }

        public new bool Visible { get => base.Visible; set => base.Visible = value; }

        public new bool stored_Visible()
        {
            bool result = base.stored_Visible();
            return result;
        }

        [System.ComponentModel.Browsable(true)]
        public new TPopupMenu PopupMenu { get => base.PopupMenu; set => base.PopupMenu = value; }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        public new bool TabStop { get => base.TabStop; set => base.TabStop = value; }

        /// <summary>
        /// Default order is -1 for the designer; the value itself is stored by the base class.
        /// </summary>
        [System.ComponentModel.DefaultValue(-1)]
        [System.ComponentModel.Browsable(true)]
        public new TTabOrder TabOrder { get => base.TabOrder; set => base.TabOrder = value; }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(true)]
        public new bool Transparent { get => base.Transparent; set => base.Transparent = value; }

        public new bool ShowHint { get => base.ShowHint; set => base.ShowHint = value; }

        public new bool stored_ShowHint()
        {
            bool result = base.stored_ShowHint();
            return result;
        }

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(true)]
        public new bool ParentShowHint { get => base.ParentShowHint; set => base.ParentShowHint = value; }

        /// <summary>
        /// Stores the handler that receives button clicks, called with the panel, the clicked
        /// button and its Tag. SetBorders reads it to decide whether to wire buttons to DoBtnClick.
        /// </summary>
        public TLMDBtnClickEvent OnButtonClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                TLMDBtnClickEvent result = FOnBtnClick;
                return result;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                FOnBtnClick = value;
            }
        }

        /// <summary>
        /// This is the panel's own click. Clicks on the buttons go to OnButtonClick instead.
        /// </summary>
        public new TNotifyEvent OnClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnClick;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnClick = value;
        }

        /// <summary>
        /// Forwards the inherited storage decision for OnClick; like the event accessors, it runs
        /// under the instance lock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public new bool stored_OnClick()
        {
            bool result = base.stored_OnClick();
            return result;
        }

        public new TNotifyEvent OnDblClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnDblClick;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnDblClick = value;
        }

        public new TNotifyEvent OnEnter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnEnter;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnEnter = value;
        }

        public new TNotifyEvent OnExit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnExit;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnExit = value;
        }

        public new TNotifyEvent OnResize
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnResize;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnResize = value;
        }

        public new TMouseEvent OnMouseDown
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnMouseDown;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnMouseDown = value;
        }

        public new TMouseEvent OnMouseUp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnMouseUp;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnMouseUp = value;
        }

        public new TMouseMoveEvent OnMouseMove
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnMouseMove;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnMouseMove = value;
        }

        public new TNotifyEvent OnMouseEnter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnMouseEnter;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnMouseEnter = value;
        }

        public new TNotifyEvent OnMouseExit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnMouseExit;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnMouseExit = value;
        }

        public new TKeyEvent OnKeyDown
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnKeyDown;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnKeyDown = value;
        }

        public new TKeyEvent OnKeyUp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnKeyUp;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnKeyUp = value;
        }

        public new TStartDragEvent OnStartDrag
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnStartDrag;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnStartDrag = value;
        }

        /// <summary>
        /// Last of the forwarded events; like the rest, it only hides the inherited member so it
        /// becomes public here.
        /// </summary>
        public new TMouseWheelEvent OnMouseWheel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get => base.OnMouseWheel;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set => base.OnMouseWheel = value;
        }
    }
}
