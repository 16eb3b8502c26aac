// Stand-in for Borland's unit Borland.Vcl.Controls (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Controls
{
    public partial interface IDockManager { }
    public enum TAlign { alNone, alTop, alBottom, alLeft, alRight, alClient, alCustom }
    public enum TAnchorKind { akLeft, akTop, akRight, akBottom }
    [global::System.Flags] public enum TAnchors { akLeft = 0x1, akTop = 0x2, akRight = 0x4, akBottom = 0x8 }
    public enum TBevelCut { bvNone, bvLowered, bvRaised, bvSpace }
    [global::System.Flags] public enum TBevelEdges { beLeft = 0x1, beTop = 0x2, beRight = 0x4, beBottom = 0x8 }
    public enum TBevelKind { bkNone, bkTile, bkSoft, bkFlat }
    public partial struct TBorderWidth {
        public int Value;
        public static implicit operator TBorderWidth(int v) { TBorderWidth r; r.Value = (int)v; return r; }
        public static implicit operator int(TBorderWidth v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public partial class TCMCancelMode : global::Borland.Vcl.Messages.TWMNoParams
    {
        public TCMCancelMode(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { }
        /// <summary>The control whose click cancels the mode; the sender passes it in LParam as a GCHandle (nil when none).</summary>
        public TControl Sender { get { return OriginalMessage.LParam == global::System.IntPtr.Zero ? null : global::System.Runtime.InteropServices.GCHandle.FromIntPtr(OriginalMessage.LParam).Target as TControl; } }
    }
    /// <summary>A message a docked control passes on to its dock site: which message, with its parameters.</summary>
    [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
    public partial struct TDockNotifyRec { public int ClientMsg; public int MsgWParam; public int MsgLParam; }
    /// <summary>CM_DOCKNOTIFICATION: the docked client (a GCHandle in WParam) and the message it got (a TDockNotifyRec that LParam points at).</summary>
    public partial class TCMDockNotification : global::Borland.Vcl.Messages.TWMNoParams
    {
        public TCMDockNotification(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { }
        public TControl Client { get { return OriginalMessage.WParam == global::System.IntPtr.Zero ? null : global::System.Runtime.InteropServices.GCHandle.FromIntPtr(OriginalMessage.WParam).Target as TControl; } }
        public TDockNotifyRec NotifyRec { get { return OriginalMessage.LParam == global::System.IntPtr.Zero ? default(TDockNotifyRec) : (TDockNotifyRec)global::System.Runtime.InteropServices.Marshal.PtrToStructure(OriginalMessage.LParam, typeof(TDockNotifyRec)); } }
    }
    public partial class TCMHintInfo : global::Borland.Vcl.Messages.TWMNoParams
    {
        public TCMHintInfo(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { }
        /// <summary>The hint being shown; the sender passes it in LParam as a GCHandle (nil when none).</summary>
        public global::Borland.Vcl.Forms.THintInfo HintInfo { get { return OriginalMessage.LParam == global::System.IntPtr.Zero ? null : global::System.Runtime.InteropServices.GCHandle.FromIntPtr(OriginalMessage.LParam).Target as global::Borland.Vcl.Forms.THintInfo; } }
    }
    public partial class TCMHitTest : global::Borland.Vcl.Messages.TWMNoParams { public TCMHitTest(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { } }
    public partial class TCMParentFontChanged : global::Borland.Vcl.Messages.TWMNoParams
    {
        public TCMParentFontChanged(global::Borland.Vcl.Messages.TMessage Message) : base(Message) { }
        /// <summary>Nonzero when LParam carries the parent's font.</summary>
        public int WParam { get { return (int)OriginalMessage.WParam.ToInt64(); } }
        /// <summary>The parent's font; the sender passes it in LParam as a GCHandle (nil when none).</summary>
        public global::Borland.Vcl.Graphics.TFont Font { get { return OriginalMessage.LParam == global::System.IntPtr.Zero ? null : global::System.Runtime.InteropServices.GCHandle.FromIntPtr(OriginalMessage.LParam).Target as global::Borland.Vcl.Graphics.TFont; } }
    }
    public delegate void TCanResizeEvent(object Sender, ref int NewWidth, ref int NewHeight, ref bool Resize);
    public delegate void TConstrainedResizeEvent(object Sender, ref int MinWidth, ref int MinHeight, ref int MaxWidth, ref int MaxHeight);
    public delegate void TContextPopupEvent(object Sender, Borland.Vcl.Types.TPoint MousePos, ref bool Handled);
    public partial class TControlActionLink : global::Borland.Vcl.ActnList.TActionLink
    {
        protected internal TControl FClient;
        public TControlActionLink(object AClient) : base(AClient) { }
        protected internal override void AssignClient(object AClient) { FClient = AClient as TControl; }
    }
    public partial class TControlActionLinkClass : global::Borland.Delphi.System.TClass { }
    public static partial class TControlHelper { }
    /// <summary>
    /// A scrolling control's scroll bar: Position runs from 0 to Range less the client extent, and moving it scrolls
    /// the control's children by the difference. Range follows the children while the control scrolls automatically.
    /// </summary>
    public partial class TControlScrollBar : global::Borland.Vcl.Classes.TPersistent
    {
        private readonly global::Borland.Vcl.Forms.TScrollingWinControl FControl;
        private readonly global::Borland.Vcl.Forms.TScrollBarKind FKind;
        private int FPosition, FRange;
        public TControlScrollBar() { }
        public TControlScrollBar(global::Borland.Vcl.Forms.TScrollingWinControl AControl, global::Borland.Vcl.Forms.TScrollBarKind AKind) { FControl = AControl; FKind = AKind; }
        public global::Borland.Vcl.Forms.TScrollBarKind Kind { get { return FKind; } }
        public bool Visible { get; set; } = true;
        public int Increment { get; set; } = 8;
        private int ClientExtent { get { return FControl == null ? 0 : FKind == global::Borland.Vcl.Forms.TScrollBarKind.sbHorizontal ? FControl.ClientWidth : FControl.ClientHeight; } }
        /// <summary>The scrolled extent: set, or (scrolling automatically) the far edge of the children plus the position.</summary>
        public int Range
        {
            get
            {
                if (FRange != 0 || FControl == null || !FControl.AutoScroll) return FRange;
                int r = 0;
                for (int i = 0; i < FControl.ControlCount; i++)
                {
                    TControl c = FControl.get_Controls(i);
                    if (c.Visible) r = global::System.Math.Max(r, (FKind == global::Borland.Vcl.Forms.TScrollBarKind.sbHorizontal ? c.Left + c.Width : c.Top + c.Height) + FPosition);
                }
                return r;
            }
            set { FRange = value; Position = FPosition; }
        }
        public bool IsScrollBarVisible() { return Visible && Range > ClientExtent; }
        public int ScrollPos { get { return IsScrollBarVisible() ? FPosition : 0; } }
        public int Position
        {
            get { return FPosition; }
            set
            {
                int max = global::System.Math.Max(0, Range - ClientExtent);
                if (value > max) value = max;
                if (value < 0) value = 0;
                if (value == FPosition) return;
                int delta = FPosition - value;
                FPosition = value;
                if (FControl != null)
                {
                    if (FKind == global::Borland.Vcl.Forms.TScrollBarKind.sbHorizontal) FControl.ScrollBy(delta, 0); else FControl.ScrollBy(0, delta);
                }
            }
        }
    }
    /// <summary>A canvas that paints on a control.</summary>
    public partial class TControlCanvas : global::Borland.Vcl.Graphics.TCanvas
    {
        public TControl Control { get; set; }
    }
    [global::System.Flags] public enum TControlState { csLButtonDown = 0x1, csClicked = 0x2, csPalette = 0x4, csReadingState = 0x8, csAlignmentNeeded = 0x10, csFocusing = 0x20, csCreating = 0x40, csPaintCopy = 0x80, csCustomPaint = 0x100, csDestroyingHandle = 0x200, csDocking = 0x400, csDesignerHide = 0x800, csPanning = 0x1000, csRecreating = 0x2000, csAligning = 0x4000, csGlassPaint = 0x8000, csPrintClient = 0x10000 }
    [global::System.Flags] public enum TControlStyle { csAcceptsControls = 0x1, csCaptureMouse = 0x2, csDesignInteractive = 0x4, csClickEvents = 0x8, csFramed = 0x10, csSetCaption = 0x20, csOpaque = 0x40, csDoubleClicks = 0x80, csFixedWidth = 0x100, csFixedHeight = 0x200, csNoDesignVisible = 0x400, csReplicatable = 0x800, csNoStdEvents = 0x1000, csDisplayDragImage = 0x2000, csReflector = 0x4000, csActionClient = 0x8000, csMenuEvents = 0x10000, csNeedsBorderPaint = 0x20000, csParentBackground = 0x40000, csPannable = 0x80000, csAlignWithMargins = 0x100000, csGestures = 0x200000, csPaintBlackOpaqueOnGlass = 0x400000, csOverrideStylePaint = 0x800000 }
    public enum TCreatingParam {  }
    public enum TCursor : short { crDefault = 0, crNone = -1, crArrow = -2, crCross = -3, crIBeam = -4, crSize = -22, crSizeNESW = -6, crSizeNS = -7, crSizeNWSE = -8, crSizeWE = -9, crUpArrow = -10, crHourGlass = -11, crHourglass = -11, crDrag = -12, crNoDrop = -13, crHSplit = -14, crVSplit = -15, crMultiDrag = -16, crSQLWait = -17, crNo = -18, crAppStart = -19, crHelp = -20, crHandPoint = -21, crSizeAll = -22 }
    public delegate void TDockDropEvent(object Sender, TDragDockObject Source, int X, int Y);
    public enum TDockOrientation { doNoOrient, doHorizontal, doVertical }
    public delegate void TDockOverEvent(object Sender, TDragDockObject Source, int X, int Y, TDragState State, ref bool Accept);
    /// <summary>A control being dragged to a dock site: the control and the rectangle it would take.</summary>
    public partial class TDragDockObject : TDragObject
    {
        public TDragDockObject() { }
        public TDragDockObject(TControl AControl) { Control = AControl; }
        public TControl Control { get; set; }
        public global::Borland.Vcl.Types.TRect DockRect { get; set; }
    }
    public delegate void TDragDropEvent(object Sender, object Source, int X, int Y);
    public enum TDragKind { dkDrag, dkDock }
    public enum TDragMode { dmManual, dmAutomatic }
    public partial class TDragObject { }
    public delegate void TDragOverEvent(object Sender, object Source, int X, int Y, TDragState State, ref bool Accept);
    public enum TDragState { dsDragEnter, dsDragLeave, dsDragMove }
    public delegate void TEndDragEvent(object Sender, object Target, int X, int Y);
    public delegate void TGetSiteInfoEvent(object Sender, TControl DockClient, ref Borland.Vcl.Types.TRect InfluenceRect, Borland.Vcl.Types.TPoint MousePos, ref bool CanDock);
    public partial class TControlCanvas
    {
        /// <summary>Takes the control's text-drawing flags (reading order): none to take here.</summary>
        public void UpdateTextFlags() { }
    }
    public partial class THintWindow : TCustomControl
    {
        /// <summary>Shows the hint text in Rect (the window takes the rectangle and the text).</summary>
        public virtual void ActivateHint(global::Borland.Vcl.Types.TRect Rect, string AHint) { Caption = AHint; BoundsRect = Rect; Visible = true; }
        /// <summary>Hides the hint and destroys its window (WM_DESTROY).</summary>
        public virtual void ReleaseHandle() { Visible = false; DestroyHandle(); }
        /// <summary>The rectangle a hint of AHint needs, its text wrapped at MaxWidth (measured with the window's font,
        /// through its canvas, so the window is made first).</summary>
        public virtual global::Borland.Vcl.Types.TRect CalcHintRect(int MaxWidth, string AHint, object AData)
        {
            HandleNeeded();
            global::System.Drawing.Size sz = global::System.Windows.Forms.TextRenderer.MeasureText(AHint ?? "", new global::System.Drawing.Font(global::System.Drawing.SystemFonts.StatusFont.FontFamily, 8.25f), new global::System.Drawing.Size(MaxWidth, 0), global::System.Windows.Forms.TextFormatFlags.WordBreak);
            return global::Borland.Vcl.Types.Unit.Rect(0, 0, sz.Width + 6, sz.Height + 2);
        }
        public THintWindow() : this(null) { }
        public THintWindow(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public partial class THwndWrapper { }
    public partial class TImageList : global::Borland.Vcl.ImgList.TCustomImageList
    {
        public TImageList() : this(null) { }
        public TImageList(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        public TImageList(int AWidth, int AHeight, global::Borland.Vcl.ImgList.__n8237f5502e21c9b92304abaa CreateSize) : base(AWidth, AHeight, CreateSize) { }
        public TImageList(int AWidth, int AHeight, global::Borland.Vcl.ImgList.TCustomImageList.__nd949bbf04837c28ed2eea5b7 CreateSize) : base(AWidth, AHeight, default(global::Borland.Vcl.ImgList.__n8237f5502e21c9b92304abaa)) { }
    }
    public enum TImeMode { imDisable, imClose, imOpen, imDontCare, imSAlpha, imAlpha, imHira, imSKata, imKata, imChinese, imSHanguel, imHanguel }
    public delegate void TKeyEvent(object Sender, ref ushort Key, global::Borland.Vcl.Classes.TShiftState Shift);
    public delegate void TKeyPressEvent(object Sender, ref char Key);
    public enum TModalResult : int { mrNone = 0, mrOk = 1, mrCancel = 2, mrAbort = 3, mrRetry = 4, mrIgnore = 5, mrYes = 6, mrNo = 7, mrAll = 8, mrNoToAll = 9, mrYesToAll = 10, mrClose = 11 }
    public enum TMouseActivate { maDefault, maActivate, maActivateAndEat, maNoActivate, maNoActivateAndEat }
    public delegate void TMouseActivateEvent(object Sender, TMouseButton Button, global::Borland.Vcl.Classes.TShiftState Shift, int X, int Y, int HitTest, ref TMouseActivate MouseActivate);
    public enum TMouseButton { mbLeft, mbRight, mbMiddle }
    public delegate void TMouseEvent(object Sender, TMouseButton Button, global::Borland.Vcl.Classes.TShiftState Shift, int X, int Y);
    public delegate void TMouseMoveEvent(object Sender, global::Borland.Vcl.Classes.TShiftState Shift, int X, int Y);
    public delegate void TMouseWheelEvent(object Sender, global::Borland.Vcl.Classes.TShiftState Shift, int WheelDelta, Borland.Vcl.Types.TPoint MousePos, ref bool Handled);
    public delegate void TMouseWheelUpDownEvent(object Sender, global::Borland.Vcl.Classes.TShiftState Shift, Borland.Vcl.Types.TPoint MousePos, ref bool Handled);
    [global::System.Flags] public enum TScalingFlags { sfLeft = 0x1, sfTop = 0x2, sfWidth = 0x4, sfHeight = 0x8, sfFont = 0x10, sfDesignSize = 0x20 }
    public partial class TSizeConstraints : global::Borland.Vcl.Classes.TPersistent { }
    public delegate void TStartDockEvent(object Sender, ref TDragDockObject DragObject);
    public delegate void TStartDragEvent(object Sender, ref TDragObject DragObject);
    public partial struct TTabOrder {
        public short Value;
        public static implicit operator TTabOrder(int v) { TTabOrder r; r.Value = (short)v; return r; }
        public static implicit operator int(TTabOrder v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public delegate void TUnDockEvent(object Sender, TControl Client, TWinControl NewTarget, ref bool Allow);
    public partial class TWinControlActionLink : TControlActionLink
    {
        public TWinControlActionLink(object AClient) : base(AClient) { }
    }
    public delegate void TWndMethod(ref Borland.Vcl.Messages.TMessage Message);
    /// <summary>The caption type (a string type of its own): it marks a string property as a caption, and property editors are registered for it.</summary>
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TCaptionAttribute : global::System.Attribute { public TCaptionAttribute() { } public TCaptionAttribute(params object[] args) { } }
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TImeNameAttribute : global::System.Attribute { public TImeNameAttribute() { } public TImeNameAttribute(params object[] args) { } }
    // --- TControl / TWinControl: bounds, parent, visibility, text, style, and message delivery -------------------

    /// <summary>The window-creation parameters a control's CreateParams fills in.</summary>
    public partial struct TCreateParams
    {
        public string Caption;
        public int Style;
        public int ExStyle;
        public int X;
        public int Y;
        public int Width;
        public int Height;
        public global::System.IntPtr WndParent;
        public global::System.IntPtr Param;
        public global::Borland.Vcl.Windows.tagWNDCLASS WindowClass;
        public string WinClassName;
    }

    /// <summary>
    /// Delphi's TControl. A plain stand-in for the windowing host, joined so the project's code runs: it keeps
    /// owner and components (through TComponentHelper), bounds, parent, visibility, text, style and state, and
    /// Perform/WindowProc deliver a message through WndProc to the method marked with its MessageMethodAttribute.
    /// </summary>
    public partial class TControl : global::Borland.Vcl.Classes.TComponentRoot
    {
        /// <summary>Set by a control's Dispose once it has run, so that a second call does nothing.</summary>
        protected internal bool Disposed_;
        private int FLeft, FTop, FWidth, FHeight;
        private TWinControl FParent;
        private bool FVisible = true, FEnabled = true;
        private string FText = "";
        private TAlign FAlign;
        private TAnchors FAnchors = TAnchors.akLeft | TAnchors.akTop;
        private global::Borland.Vcl.Graphics.TColor FColor = global::Borland.Vcl.Graphics.TColor.clWindow;
        private global::Borland.Vcl.Graphics.TFont FFont;
        protected internal TControlStyle FControlStyle;
        protected internal TControlState FControlState;
        private TWndMethod FWindowProc;

        public TControl() : this(null) { }
        public TControl(global::System.ComponentModel.Component AOwner)
        {
            global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner);
            FWindowProc = new TWndMethod(WndProc);
            FControlStyle = TControlStyle.csCaptureMouse | TControlStyle.csClickEvents | TControlStyle.csSetCaption | TControlStyle.csDoubleClicks;
        }

        // TObject's class methods, called through the class name.
        public static global::System.Type ClassInfo(global::Borland.Delphi.System.TClass Self) { return global::Borland.Delphi.System.TObjectHelper.ClassInfo(Self); }
        public static string ClassName(global::Borland.Delphi.System.TClass Self) { return global::Borland.Delphi.System.TObjectHelper.ClassName(Self); }

        /// <summary>TObject.Destroy: the control leaves its parent, then is destroyed as a component (its owned components are freed).</summary>
        public override void Destroy()
        {
            if (FParent != null) FParent.RemoveControl(this);
            base.Destroy();
        }

        // Style and state
        public TControlStyle ControlStyle { get { return FControlStyle; } set { FControlStyle = value; } }
        public TControlState ControlState { get { return FControlState; } set { FControlState = value; } }

        // Bounds
        public int Left { get { return FLeft; } set { SetBounds(value, FTop, FWidth, FHeight); } }
        public int Top { get { return FTop; } set { SetBounds(FLeft, value, FWidth, FHeight); } }
        public int Width { get { return FWidth; } set { SetBounds(FLeft, FTop, value, FHeight); } }
        public int Height { get { return FHeight; } set { SetBounds(FLeft, FTop, FWidth, value); } }
        public global::Borland.Vcl.Types.TRect BoundsRect
        {
            get { return new global::Borland.Vcl.Types.TRect(FLeft, FTop, FLeft + FWidth, FTop + FHeight); }
            set { SetBounds(value.Left, value.Top, value.Right - value.Left, value.Bottom - value.Top); }
        }
        /// <summary>Moves and sizes the control; a change sends WM_SIZE/WM_MOVE through WindowProc and resizes it (Resize), a windowed control only once its window exists (as in the VCL).</summary>
        public virtual void SetBounds(int ALeft, int ATop, int AWidth, int AHeight)
        {
            bool moved = ALeft != FLeft || ATop != FTop, sized = AWidth != FWidth || AHeight != FHeight;
            if (!moved && !sized) return;
            FLeft = ALeft; FTop = ATop; FWidth = AWidth; FHeight = AHeight;
            TWinControl win = this as TWinControl;
            bool send = win == null || win.HandleAllocated();
            if (send && sized) SendToWindow(global::Borland.Vcl.Messages.Unit.WM_SIZE, global::System.IntPtr.Zero, new global::System.IntPtr((AHeight << 16) | (AWidth & 0xFFFF)));
            if (send && moved) SendToWindow(global::Borland.Vcl.Messages.Unit.WM_MOVE, global::System.IntPtr.Zero, new global::System.IntPtr((ATop << 16) | (ALeft & 0xFFFF)));
            if (sized && send) Resize();
            if (FParent != null && (FAlign != TAlign.alNone)) FParent.Realign();
            Invalidate();
        }
        protected internal virtual void Resize() { if (OnResize != null) OnResize(this); }
        public int ClientWidth { get { return GetClientRect().Right; } set { Width = value + (FWidth - ClientWidth); } }
        public int ClientHeight { get { return GetClientRect().Bottom; } set { Height = value + (FHeight - ClientHeight); } }
        public global::Borland.Vcl.Types.TRect ClientRect { get { return GetClientRect(); } }
        protected internal virtual global::Borland.Vcl.Types.TRect GetClientRect() { return new global::Borland.Vcl.Types.TRect(0, 0, FWidth, FHeight); }
        public global::Borland.Vcl.Types.TPoint ClientOrigin
        {
            get
            {
                global::Borland.Vcl.Types.TPoint p = FParent == null ? new global::Borland.Vcl.Types.TPoint() : FParent.ClientOrigin;
                return new global::Borland.Vcl.Types.TPoint(p.X + FLeft, p.Y + FTop);
            }
        }
        public global::Borland.Vcl.Types.TPoint ClientToScreen(global::Borland.Vcl.Types.TPoint Point) { global::Borland.Vcl.Types.TPoint o = ClientOrigin; return new global::Borland.Vcl.Types.TPoint(Point.X + o.X, Point.Y + o.Y); }
        public global::Borland.Vcl.Types.TPoint ScreenToClient(global::Borland.Vcl.Types.TPoint Point) { global::Borland.Vcl.Types.TPoint o = ClientOrigin; return new global::Borland.Vcl.Types.TPoint(Point.X - o.X, Point.Y - o.Y); }
        public TAlign Align { get { return FAlign; } set { if (FAlign != value) { FAlign = value; if (FParent != null) FParent.Realign(); } } }
        public TAnchors Anchors { get { return FAnchors; } set { FAnchors = value; } }
        // Published-property state the descendants republish, and the stored_ tests their streaming calls.
        public global::Borland.Vcl.Menus.TPopupMenu PopupMenu { get; set; }
        /// <summary>The menu a right click shows: the assigned PopupMenu.</summary>
        protected internal virtual global::Borland.Vcl.Menus.TPopupMenu GetPopupMenu() { return PopupMenu; }
        public global::Borland.Vcl.Classes.TBiDiMode BiDiMode { get; set; }
        /// <summary>Right-to-left alignment is used where the control's BiDiMode is bdRightToLeft.</summary>
        public virtual bool UseRightToLeftAlignment() { return BiDiMode == global::Borland.Vcl.Classes.TBiDiMode.bdRightToLeft; }
        /// <summary>DrawText flags for the control's reading order: right-to-left reading adds DT_RTLREADING.</summary>
        public int DrawTextBiDiModeFlags(int Flags) { return BiDiMode == global::Borland.Vcl.Classes.TBiDiMode.bdRightToLeft ? Flags | 0x20000 : Flags; }
        public bool ParentBiDiMode { get; set; } = true;
        private TSizeConstraints FConstraints;
        public TSizeConstraints Constraints { get { if (FConstraints == null) FConstraints = new TSizeConstraints(); return FConstraints; } set { FConstraints = value; } }
        public bool stored_Color() { return true; }
        public bool stored_Enabled() { return true; }
        public bool stored_Font() { return true; }
        public bool stored_ShowHint() { return true; }
        public bool stored_Visible() { return true; }
        public bool stored_OnClick() { return true; }
        public bool stored_Anchors() { return true; }
        public bool stored_BiDiMode() { return true; }
        public bool stored_Name() { return true; }
        private static TControl FCaptureControl;
        /// <summary>How the control is docked in its site.</summary>
        public TDockOrientation DockOrientation { get; set; }
        /// <summary>Starts dragging the control (plain here: no drag image or mouse tracking; the drag ends at once).</summary>
        public void BeginDrag(bool Immediate, int Threshold) { }
        /// <summary>The dock site the control is docked in (nil when floating or placed by hand).</summary>
        public TWinControl HostDockSite { get; set; }
        /// <summary>Docks the control in NewDockSite (nil: undocks it): the old site lets it go (UndockClient, DoRemoveDockClient), the new one takes it (DoAddDockClient).</summary>
        public void Dock(TWinControl NewDockSite, global::Borland.Vcl.Types.TRect ARect)
        {
            TWinControl old = HostDockSite;
            if (old == NewDockSite) return;
            if (old != null && !old.UndockClient(NewDockSite, this)) return;
            HostDockSite = NewDockSite;
            if (old != null) old.DoRemoveDockClient(this);
            if (NewDockSite != null) NewDockSite.DoAddDockClient(this, ARect);
        }
        /// <summary>Whether this control has the mouse capture (at most one control has it).</summary>
        public bool MouseCapture { get { return FCaptureControl == this; } set { if (value) FCaptureControl = this; else if (FCaptureControl == this) FCaptureControl = null; } }

        // Parent
        public TWinControl Parent { get { return FParent; } set { if (FParent != value) SetParent(value); } }
        /// <summary>Moves the control into AParent's Controls (out of its old parent's).</summary>
        protected internal virtual void SetParent(TWinControl AParent)
        {
            if (AParent == this) throw new global::Borland.Vcl.Classes.EInvalidOperation("A control cannot have itself as its parent");
            if (FParent != null) FParent.RemoveControl(this);
            if (AParent != null) AParent.InsertControl(this);
        }
        internal void SetParentField(TWinControl AParent) { FParent = AParent; }
        public bool HasParent() { return FParent != null; }
        public global::System.ComponentModel.Component GetParentComponent() { return FParent; }

        // Visibility and enabling
        /// <summary>Showing or hiding sends CM_VISIBLECHANGED, WM_SHOWWINDOW through the control's window (where it has one),
        /// and realigns the parent for an aligned control (as in the VCL).</summary>
        public bool Visible
        {
            get { return FVisible; }
            set
            {
                if (FVisible == value) return;
                FVisible = value;
                Perform(global::Borland.Vcl.Controls.Unit.CM_VISIBLECHANGED, new global::System.IntPtr(value ? 1 : 0), global::System.IntPtr.Zero);
                if (this is TWinControl && ((TWinControl)this).HandleAllocated()) SendToWindow(global::Borland.Vcl.Messages.Unit.WM_SHOWWINDOW, new global::System.IntPtr(value ? 1 : 0), global::System.IntPtr.Zero);
                if (FParent != null && FAlign != TAlign.alNone) FParent.Realign();
            }
        }
        public void Show() { Visible = true; }
        public void Hide() { Visible = false; }
        public bool Enabled { get { return FEnabled; } set { SetEnabled(value); } }
        /// <summary>A change sends CM_ENABLEDCHANGED, and WM_ENABLE through the control's window where it has one (as EnableWindow does).</summary>
        protected internal virtual void SetEnabled(bool Value)
        {
            if (FEnabled == Value) return;
            FEnabled = Value;
            Perform(global::Borland.Vcl.Controls.Unit.CM_ENABLEDCHANGED, global::System.IntPtr.Zero, global::System.IntPtr.Zero);
            if (this is TWinControl && ((TWinControl)this).HandleAllocated()) SendToWindow(global::Borland.Vcl.Messages.Unit.WM_ENABLE, new global::System.IntPtr(Value ? 1 : 0), global::System.IntPtr.Zero);
        }
        /// <summary>Visible here and in every parent.</summary>
        public bool Showing { get { return FVisible && (FParent == null || FParent.Showing); } }

        // Text
        public string Text { get { return GetText(); } set { SetText(value); } }
        public string Caption { get { return GetText(); } set { SetText(value); } }
        protected internal virtual string GetText() { return FText; }
        protected internal virtual void SetText(string Value)
        {
            if (Value == null) Value = "";
            if (FText == Value) return;
            FText = Value;
            Perform(global::Borland.Vcl.Controls.Unit.CM_TEXTCHANGED, global::System.IntPtr.Zero, global::System.IntPtr.Zero);
        }
        public int GetTextLen() { return GetText().Length; }

        // Appearance
        public global::Borland.Vcl.Graphics.TColor Color { get { return FColor; } set { if (FColor != value) { FColor = value; Perform(global::Borland.Vcl.Controls.Unit.CM_COLORCHANGED, global::System.IntPtr.Zero, global::System.IntPtr.Zero); } } }
        public global::Borland.Vcl.Graphics.TFont Font
        {
            get { if (FFont == null) { FFont = new global::Borland.Vcl.Graphics.TFont(); FFont.OnChange = FontChanged; } return FFont; }
            set { Font.Assign(value); }
        }
        private void FontChanged(object Sender) { Perform(global::Borland.Vcl.Controls.Unit.CM_FONTCHANGED, global::System.IntPtr.Zero, global::System.IntPtr.Zero); }
        /// <summary>The controls Invalidate marked, in order, for the message loop to paint.</summary>
        private static readonly global::System.Collections.Generic.List<TControl> FInvalidated = new global::System.Collections.Generic.List<TControl>();
        private bool FPainting;
        /// <summary>Marks a control that shows on a form for painting: Application.ProcessMessages paints it once its queue is empty, as Windows sends WM_PAINT.</summary>
        public virtual void Invalidate() { if (PaintsOnForm() && !FInvalidated.Contains(this)) FInvalidated.Add(this); }
        public virtual void Repaint() { Invalidate(); Update(); }
        public virtual void Refresh() { Repaint(); }
        /// <summary>Paints the control at once where Invalidate marked it (UpdateWindow).</summary>
        public virtual void Update() { if (FInvalidated.Contains(this)) PaintNow(); }
        /// <summary>Showing here and on a form that is not being destroyed: the controls that paint.</summary>
        private bool PaintsOnForm() { global::Borland.Vcl.Forms.TCustomForm form = global::Borland.Vcl.Forms.Unit.GetParentForm(this); return Showing && form != null && (form.ComponentState & global::Borland.Vcl.Classes.TComponentState.csDestroying) == 0; }
        /// <summary>Sends WM_PAINT through the control's window procedure where it shows on a form, unmarking it; not again while it paints (a paint that marks it waits for the message loop).</summary>
        internal void PaintNow() { if (FPainting) return; FInvalidated.Remove(this); if (!PaintsOnForm()) return; FPainting = true; try { SendToWindow(global::Borland.Vcl.Messages.Unit.WM_PAINT, global::System.IntPtr.Zero, global::System.IntPtr.Zero); } finally { FPainting = false; } }
        /// <summary>Paints the control and its children, each through its own WM_PAINT (a form being shown).</summary>
        internal void PaintShowing() { PaintNow(); TWinControl w = this as TWinControl; for (int i = 0; w != null && i < w.ControlCount; i++) w.get_Controls(i).PaintShowing(); }
        /// <summary>Paints the controls Invalidate marked, each once (the message loop with nothing else to do).</summary>
        internal static void PaintInvalidated() { foreach (TControl c in FInvalidated.ToArray()) c.PaintNow(); }
        public void BringToFront() { if (FParent != null) FParent.SetChildZOrder(this, true); }
        public void SendToBack() { if (FParent != null) FParent.SetChildZOrder(this, false); }

        // Mouse and keys
        // The events the control raises (its descendants publish them).
        public global::Borland.Vcl.Classes.TNotifyEvent OnClick { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnDblClick { get; set; }
        public TMouseEvent OnMouseDown { get; set; }
        public TMouseEvent OnMouseUp { get; set; }
        public TMouseMoveEvent OnMouseMove { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnMouseEnter { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnMouseLeave { get; set; }
        public TMouseActivateEvent OnMouseActivate { get; set; }
        public TMouseWheelEvent OnMouseWheel { get; set; }
        public TMouseWheelUpDownEvent OnMouseWheelDown { get; set; }
        public TMouseWheelUpDownEvent OnMouseWheelUp { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnResize { get; set; }
        public TCanResizeEvent OnCanResize { get; set; }
        public TConstrainedResizeEvent OnConstrainedResize { get; set; }
        public TContextPopupEvent OnContextPopup { get; set; }
        public TDragDropEvent OnDragDrop { get; set; }
        public TDragOverEvent OnDragOver { get; set; }
        public TEndDragEvent OnEndDrag { get; set; }
        public TStartDragEvent OnStartDrag { get; set; }
        public TEndDragEvent OnEndDock { get; set; }
        public TStartDockEvent OnStartDock { get; set; }
        public string Hint { get; set; } = "";
        public bool ShowHint { get; set; }
        public bool ParentShowHint { get; set; } = true;
        public bool ParentFont { get; set; } = true;
        public bool ParentColor { get; set; } = true;
        public TCursor Cursor { get; set; }
        public TDragMode DragMode { get; set; }
        public TDragKind DragKind { get; set; }
        public TCursor DragCursor { get; set; } = TCursor.crDrag;
        public global::Borland.Vcl.Classes.THelpContext HelpContext { get; set; }

        /// <summary>A click: raises OnClick.</summary>
        protected internal virtual void Click() { if (OnClick != null) OnClick(this); }
        protected internal virtual void DblClick() { if (OnDblClick != null) OnDblClick(this); }
        protected internal virtual void MouseDown(TMouseButton Button, global::Borland.Vcl.Classes.TShiftState Shift, int X, int Y) { if (OnMouseDown != null) OnMouseDown(this, Button, Shift, X, Y); }
        protected internal virtual void MouseUp(TMouseButton Button, global::Borland.Vcl.Classes.TShiftState Shift, int X, int Y) { if (OnMouseUp != null) OnMouseUp(this, Button, Shift, X, Y); }
        protected internal virtual void MouseMove(global::Borland.Vcl.Classes.TShiftState Shift, int X, int Y) { if (OnMouseMove != null) OnMouseMove(this, Shift, X, Y); }
        /// <summary>A wheel turn: DoMouseWheelDown/Up per notch direction, unless DoMouseWheel already handled it.</summary>
        protected internal virtual bool DoMouseWheel(global::Borland.Vcl.Classes.TShiftState Shift, int WheelDelta, global::Borland.Vcl.Types.TPoint MousePos)
        {
            bool handled = false;
            if (OnMouseWheel != null) OnMouseWheel(this, Shift, WheelDelta, MousePos, ref handled);
            if (handled) return true;
            if (WheelDelta < 0) return DoMouseWheelDown(Shift, MousePos);
            if (WheelDelta > 0) return DoMouseWheelUp(Shift, MousePos);
            return false;
        }
        protected internal virtual bool DoMouseWheelDown(global::Borland.Vcl.Classes.TShiftState Shift, global::Borland.Vcl.Types.TPoint MousePos) { bool h = false; if (OnMouseWheelDown != null) OnMouseWheelDown(this, Shift, MousePos, ref h); return h; }
        protected internal virtual bool DoMouseWheelUp(global::Borland.Vcl.Classes.TShiftState Shift, global::Borland.Vcl.Types.TPoint MousePos) { bool h = false; if (OnMouseWheelUp != null) OnMouseWheelUp(this, Shift, MousePos, ref h); return h; }
        /// <summary>The control's palette handle (none).</summary>
        protected internal virtual uint GetPalette() { return 0; }
        /// <summary>Realizes the palette of a visible control that has one (the stand-in has no palette to realize); true when it had one.</summary>
        protected internal virtual bool PaletteChanged(bool Foreground) { return Visible && GetPalette() != 0; }
        protected internal virtual void ActionChange(object Sender, bool CheckDefaults) { }
        protected internal virtual TControlActionLink.__n4f31168109e193225ace31bf GetActionLinkClass() { return null; }
        protected internal TControlActionLink ActionLink { get; set; }
        /// <summary>Tells the parent that this control changed (CM_CHANGED).</summary>
        protected internal void Changed() { if (Parent != null) Parent.Perform(Unit.CM_CHANGED, global::System.IntPtr.Zero, global::System.IntPtr.Zero); }
        /// <summary>Whether Hint/HelpContext are stored: not while an action link supplies them.</summary>
        public bool stored_Hint() { return ActionLink == null; }
        public bool stored_HelpContext() { return ActionLink == null; }
        private bool FAutoSize;
        public bool AutoSize { get { return FAutoSize; } set { SetAutoSize(value); } }
        protected virtual void SetAutoSize(bool Value) { if (FAutoSize != Value) { FAutoSize = Value; if (Value) AdjustSize(); } }
        /// <summary>Fits the control to its content; a plain control keeps its size.</summary>
        protected internal virtual void AdjustSize() { }
        protected internal virtual bool CanAutoSize(ref int NewWidth, ref int NewHeight) { return true; }
        protected internal virtual bool CanResize(ref int NewWidth, ref int NewHeight) { bool r = true; if (OnCanResize != null) OnCanResize(this, ref NewWidth, ref NewHeight, ref r); return r; }
        protected internal virtual void ChangeScale(int M, int D)
        {
            if (M == D) return;
            SetBounds(FLeft * M / D, FTop * M / D, FWidth * M / D, FHeight * M / D);
        }

        // Messages
        /// <summary>A message coming through the control's window (sent to its handle, or from the window manager): to the
        /// window procedure SetWindowLong put in place of the control's own, else to its own (MainWndProc).</summary>
        internal global::System.IntPtr SendToWindow(int Msg, global::System.IntPtr WParam, global::System.IntPtr LParam)
        {
            TWinControl w = this as TWinControl;
            global::Borland.Vcl.Windows.TFNWndProc hook = w == null || !w.HandleAllocated() ? null : w.FWndProcHook;
            return hook != null ? hook(w.Handle, Msg, WParam, LParam) : MainWndProc(Msg, WParam, LParam);
        }
        /// <summary>The control's own window procedure: the message goes to WindowProc (as Perform); what its handler raises goes to
        /// Application.HandleException, with ExceptObject set to it meanwhile, and does not reach the sender.</summary>
        internal global::System.IntPtr MainWndProc(int Msg, global::System.IntPtr WParam, global::System.IntPtr LParam)
        {
            try { return Perform(Msg, WParam, LParam); }
            catch (global::System.Exception E) { global::Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = E; global::Borland.Vcl.Forms.Unit.Application.HandleException(this); global::Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 = null; return global::System.IntPtr.Zero; }
        }
        /// <summary>The method a message sent to the control goes to first; WndProc unless replaced (subclassing).</summary>
        public TWndMethod WindowProc { get { return FWindowProc; } set { FWindowProc = value; } }
        /// <summary>Sends a message straight to the control: through WindowProc, returning the handler's Result.</summary>
        public global::System.IntPtr Perform(int Msg, global::System.IntPtr WParam, global::System.IntPtr LParam)
        {
            global::Borland.Vcl.Messages.TMessage Message = new global::Borland.Vcl.Messages.TMessage(Msg, WParam, LParam);
            global::Borland.Vcl.Windows.Unit.KeyMessage(Msg, WParam);
            if (FWindowProc != null) FWindowProc(ref Message); else WndProc(ref Message);
            return Message.Result;
        }
        public global::System.IntPtr Perform(int Msg, int WParam, int LParam) { return Perform(Msg, new global::System.IntPtr(WParam), new global::System.IntPtr(LParam)); }
        public global::System.IntPtr Perform(uint Msg, int WParam, int LParam) { return Perform(unchecked((int)Msg), new global::System.IntPtr(WParam), new global::System.IntPtr(LParam)); }
        public global::System.IntPtr Perform(uint Msg, uint WParam, int LParam) { return Perform(unchecked((int)Msg), new global::System.IntPtr(unchecked((long)WParam)), new global::System.IntPtr(LParam)); }
        public global::System.IntPtr Perform(uint Msg, global::System.IntPtr WParam, global::System.IntPtr LParam) { return Perform(unchecked((int)Msg), WParam, LParam); }
        public global::System.IntPtr Perform(int Msg, int WParam, global::System.IntPtr LParam) { return Perform(Msg, new global::System.IntPtr(WParam), LParam); }
        /// <summary>The control's window procedure: hands the message to Dispatch.</summary>
        protected internal virtual void WndProc(ref global::Borland.Vcl.Messages.TMessage Message)
        {
            object o = Message;
            global::Borland.Delphi.System.TObjectHelper.Dispatch(this, ref o);
        }
        /// <summary>Where a message with no handler of its own ends.</summary>
        public virtual void DefaultHandler(ref object Message) { }

        // --- The control's own message handlers (descendants call them as "inherited") ---------------------------
        private static global::Borland.Vcl.Classes.TShiftState KeysToShiftState(int Keys)
        {
            global::Borland.Vcl.Classes.TShiftState s = 0;
            if ((Keys & 4) != 0) s |= global::Borland.Vcl.Classes.TShiftState.ssShift;
            if ((Keys & 8) != 0) s |= global::Borland.Vcl.Classes.TShiftState.ssCtrl;
            if ((Keys & 1) != 0) s |= global::Borland.Vcl.Classes.TShiftState.ssLeft;
            if ((Keys & 2) != 0) s |= global::Borland.Vcl.Classes.TShiftState.ssRight;
            if ((Keys & 0x10) != 0) s |= global::Borland.Vcl.Classes.TShiftState.ssMiddle;
            return s;
        }
        /// <summary>Shift, Ctrl and Alt as the keyboard holds them (GetKeyState), as a key message's handler reads them.</summary>
        private static global::Borland.Vcl.Classes.TShiftState KeyboardShiftState()
        {
            global::Borland.Vcl.Classes.TShiftState s = 0;
            if (global::Borland.Vcl.Windows.Unit.GetKeyState(0x10) < 0) s |= global::Borland.Vcl.Classes.TShiftState.ssShift;
            if (global::Borland.Vcl.Windows.Unit.GetKeyState(0x11) < 0) s |= global::Borland.Vcl.Classes.TShiftState.ssCtrl;
            if (global::Borland.Vcl.Windows.Unit.GetKeyState(0x12) < 0) s |= global::Borland.Vcl.Classes.TShiftState.ssAlt;
            return s;
        }
        private void DoMouseDown(global::Borland.Vcl.Messages.TWMMouse Message, TMouseButton Button, global::Borland.Vcl.Classes.TShiftState Extra)
        {
            if (Button == TMouseButton.mbLeft) FControlState |= TControlState.csClicked;
            if ((FControlStyle & TControlStyle.csCaptureMouse) != 0) MouseCapture = true;
            MouseDown(Button, KeysToShiftState(Message.Keys) | Extra, Message.XPos, Message.YPos);
        }
        private void DoMouseUp(global::Borland.Vcl.Messages.TWMMouse Message, TMouseButton Button)
        {
            bool clicked = Button == TMouseButton.mbLeft && (FControlState & TControlState.csClicked) != 0;
            if (Button == TMouseButton.mbLeft) FControlState &= ~TControlState.csClicked;
            MouseCapture = false;
            if (clicked && (FControlStyle & TControlStyle.csClickEvents) != 0 && global::Borland.Vcl.Types.Unit.PtInRect(ClientRect, new global::Borland.Vcl.Types.TPoint(Message.XPos, Message.YPos))) Click();
            MouseUp(Button, KeysToShiftState(Message.Keys), Message.XPos, Message.YPos);
        }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN)]
        public virtual void WMLButtonDown(ref global::Borland.Vcl.Messages.TWMMouse Message) { DoMouseDown(Message, TMouseButton.mbLeft, 0); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_LBUTTONUP)]
        public virtual void WMLButtonUp(ref global::Borland.Vcl.Messages.TWMMouse Message) { DoMouseUp(Message, TMouseButton.mbLeft); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_LBUTTONDBLCLK)]
        public virtual void WMLButtonDblClk(ref global::Borland.Vcl.Messages.TWMMouse Message)
        {
            if ((FControlStyle & TControlStyle.csDoubleClicks) != 0) DblClick();
            DoMouseDown(Message, TMouseButton.mbLeft, global::Borland.Vcl.Classes.TShiftState.ssDouble);
        }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_RBUTTONDOWN)]
        public virtual void WMRButtonDown(ref global::Borland.Vcl.Messages.TWMMouse Message) { DoMouseDown(Message, TMouseButton.mbRight, 0); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_RBUTTONUP)]
        public virtual void WMRButtonUp(ref global::Borland.Vcl.Messages.TWMMouse Message) { DoMouseUp(Message, TMouseButton.mbRight); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_MOUSEMOVE)]
        public virtual void WMMouseMove(ref global::Borland.Vcl.Messages.TWMMouse Message) { global::Borland.Vcl.Forms.Unit.Application.HintMouseMessage(this, Message.OriginalMessage); MouseMove(KeysToShiftState(Message.Keys), Message.XPos, Message.YPos); }
        public virtual void WMMOUSEMOVE(ref global::Borland.Vcl.Messages.TWMMouse Message) { WMMouseMove(ref Message); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_KEYDOWN)]
        public virtual void WMKeyDown(ref global::Borland.Vcl.Messages.TWMKey Message)
        {
            TWinControl w = this as TWinControl;
            if (w == null) return;
            ushort k = Message.CharCode;
            w.KeyDown(ref k, KeyboardShiftState());
            Message.CharCode = k;
            // Return and Esc the control does not want (WM_GETDLGCODE without DLGC_WANTALLKEYS) go to its form (CM_DIALOGKEY).
            global::Borland.Vcl.Forms.TCustomForm form = (k == 13 || k == 27) && ((int)Perform(global::Borland.Vcl.Messages.Unit.WM_GETDLGCODE, 0, 0) & 4) == 0 ? global::Borland.Vcl.Forms.Unit.GetParentForm(this) : null;
            if (form != null && form.Perform(Unit.CM_DIALOGKEY, new global::System.IntPtr(k), Message.OriginalMessage.LParam) != global::System.IntPtr.Zero) Message.Result = new global::System.IntPtr(1);
        }
        /// <summary>An Alt+key: its form passes it round as CM_DIALOGCHAR (a control with that accelerator takes it).</summary>
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_SYSCHAR)]
        public virtual void WMSysChar(ref global::Borland.Vcl.Messages.TWMKey Message)
        {
            global::Borland.Vcl.Forms.TCustomForm form = this is TWinControl ? global::Borland.Vcl.Forms.Unit.GetParentForm(this) : null;
            if (form != null && form.Perform(Unit.CM_DIALOGCHAR, Message.OriginalMessage.WParam, Message.OriginalMessage.LParam) != global::System.IntPtr.Zero) Message.Result = new global::System.IntPtr(1);
        }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_SYSKEYDOWN)]
        public virtual void WMSysKeyDown(ref global::Borland.Vcl.Messages.TWMKey Message) { WMKeyDown(ref Message); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_KEYUP)]
        public virtual void WMKeyUp(ref global::Borland.Vcl.Messages.TWMKey Message)
        {
            TWinControl w = this as TWinControl;
            if (w == null) return;
            ushort k = Message.CharCode;
            w.KeyUp(ref k, KeyboardShiftState());
            Message.CharCode = k;
        }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_CHAR)]
        public virtual void WMChar(ref global::Borland.Vcl.Messages.TWMKey Message)
        {
            TWinControl w = this as TWinControl;
            if (w == null) return;
            char c = (char)Message.CharCode;
            w.KeyPress(ref c);
            Message.CharCode = c;
        }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_PAINT)]
        public virtual void WMPaint(ref global::Borland.Vcl.Messages.TWMPaint Message)
        {
            TCustomControl cc = this as TCustomControl;
            TGraphicControl gc = this as TGraphicControl;
            global::Borland.Vcl.Graphics.TCanvas canvas = cc != null ? cc.Canvas : gc != null ? gc.Canvas : null;
            if (canvas == null) return;
            // As in the VCL, the control paints on the device context the message brings, when it brings one.
            uint dc = unchecked((uint)Message.DC.ToInt64());
            uint old = dc != 0 && canvas.HandleAllocated() ? canvas.Handle : 0;
            if (dc != 0) canvas.Handle = dc;
            try { if (cc != null) cc.Paint(); else gc.Paint(); }
            finally { if (dc != 0) canvas.Handle = old; }
        }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_ERASEBKGND)]
        public virtual void WMEraseBkgnd(ref global::Borland.Vcl.Messages.TWMEraseBkgnd Message) { Message.Result = new global::System.IntPtr(1); }
        public virtual void WMERASEBKGND(ref global::Borland.Vcl.Messages.TWMEraseBkgnd Message) { WMEraseBkgnd(ref Message); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_NCHITTEST)]
        public virtual void WMNCHitTest(ref global::Borland.Vcl.Messages.TWMPosition Message) { Message.Result = new global::System.IntPtr(1); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_SIZE)]
        public virtual void WMSize(ref global::Borland.Vcl.Messages.TWMSize Message) { }
        public virtual void WMSIZE(ref global::Borland.Vcl.Messages.TWMSize Message) { WMSize(ref Message); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_MOVE)]
        public virtual void WMMove(ref global::Borland.Vcl.Messages.TWMPosition Message) { }
        public virtual void WMMOVE(ref global::Borland.Vcl.Messages.TWMPosition Message) { WMMove(ref Message); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_SETFOCUS)]
        public virtual void WMSetFocus(ref global::Borland.Vcl.Messages.TWMSetFocus Message) { }
        public virtual void WMSETFOCUS(ref global::Borland.Vcl.Messages.TWMSetFocus Message) { WMSetFocus(ref Message); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_KILLFOCUS)]
        public virtual void WMKillFocus(ref global::Borland.Vcl.Messages.TWMKillFocus Message) { }
        public virtual void WMKILLFOCUS(ref global::Borland.Vcl.Messages.TWMKillFocus Message) { WMKillFocus(ref Message); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_SETCURSOR)]
        public virtual void WMSetCursor(ref global::Borland.Vcl.Messages.TWMSetCursor Message) { }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_MOUSEACTIVATE)]
        public virtual void WMMouseActivate(ref global::Borland.Vcl.Messages.TWMMouseActivate Message) { }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_NCPAINT)]
        public virtual void WMNCPaint(ref global::Borland.Vcl.Messages.TWMNCPaint Message) { }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_NCCALCSIZE)]
        public virtual void WMNCCalcSize(ref global::Borland.Vcl.Messages.TWMNCCalcSize Message) { }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_HSCROLL)]
        public virtual void WMHScroll(ref global::Borland.Vcl.Messages.TWMScroll Message) { }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_VSCROLL)]
        public virtual void WMVScroll(ref global::Borland.Vcl.Messages.TWMScroll Message) { }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_GETDLGCODE)]
        public virtual void WMGetDlgCode(ref global::Borland.Vcl.Messages.TWMNoParams Message) { }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_CANCELMODE)]
        public virtual void WMCancelMode(ref global::Borland.Vcl.Messages.TWMNoParams Message) { }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_DESTROY)]
        public virtual void WMDestroy(ref global::Borland.Vcl.Messages.TWMNoParams Message) { }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_WINDOWPOSCHANGED)]
        public virtual void WMWindowPosChanged(ref global::Borland.Vcl.Messages.TWMWindowPosMsg Message) { }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_THEMECHANGED)]
        public virtual void WMThemeChanged(ref global::Borland.Vcl.Messages.TMessage Message) { }
        public virtual void WMThemeChanged(ref global::Borland.Vcl.Messages.TWMKey Message) { }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_ENABLEDCHANGED)]
        public virtual void CMEnabledChanged(ref global::Borland.Vcl.Messages.TMessage Message) { Invalidate(); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_FONTCHANGED)]
        public virtual void CMFontChanged(ref global::Borland.Vcl.Messages.TMessage Message) { Invalidate(); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_FONTCHANGE)]
        public virtual void CMFontChange(ref global::Borland.Vcl.Messages.TMessage Message) { }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_TEXTCHANGED)]
        public virtual void CMTextChanged(ref global::Borland.Vcl.Messages.TMessage Message) { Invalidate(); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_COLORCHANGED)]
        public virtual void CMColorChanged(ref global::Borland.Vcl.Messages.TMessage Message) { Invalidate(); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_VISIBLECHANGED)]
        public virtual void CMVisibleChanged(ref global::Borland.Vcl.Messages.TMessage Message) { Invalidate(); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_PARENTCOLORCHANGED)]
        public virtual void CMParentColorChanged(ref global::Borland.Vcl.Messages.TMessage Message) { }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_PARENTFONTCHANGED)]
        public virtual void CMParentFontChanged(ref TCMParentFontChanged Message) { }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_SYSCOLORCHANGE)]
        public virtual void CMSysColorChange(ref global::Borland.Vcl.Messages.TMessage Message) { }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_BIDIMODECHANGED)]
        public virtual void CMBiDiModeChanged(ref global::Borland.Vcl.Messages.TMessage Message) { }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_MOUSEENTER)]
        public virtual void CMMouseEnter(ref global::Borland.Vcl.Messages.TMessage Message) { if (OnMouseEnter != null) OnMouseEnter(this); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_MOUSELEAVE)]
        public virtual void CMMouseLeave(ref global::Borland.Vcl.Messages.TMessage Message) { if (OnMouseLeave != null) OnMouseLeave(this); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_HINTSHOW)]
        public virtual void CMHintShow(ref TCMHintInfo Message) { }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_DESIGNHITTEST)]
        public virtual void CMDesignHitTest(ref global::Borland.Vcl.Messages.TWMMouse Message) { }
        /// <summary>A windowed control passes a dialog character or key on to its children (Broadcast), until one takes it.</summary>
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_DIALOGCHAR)]
        public virtual void CMDialogChar(ref global::Borland.Vcl.Messages.TWMKey Message) { object m = Message.OriginalMessage; if (this is TWinControl) ((TWinControl)this).Broadcast(ref m); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_DIALOGKEY)]
        public virtual void CMDialogKey(ref global::Borland.Vcl.Messages.TWMKey Message) { object m = Message.OriginalMessage; if (this is TWinControl) ((TWinControl)this).Broadcast(ref m); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_ENTER)]
        public virtual void CMEnter(ref global::Borland.Vcl.Messages.TWMNoParams Message) { TWinControl w = this as TWinControl; if (w != null) w.DoEnter(); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_EXIT)]
        public virtual void CMExit(ref global::Borland.Vcl.Messages.TWMNoParams Message) { TWinControl w = this as TWinControl; if (w != null) w.DoExit(); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_RECREATEWND)]
        public virtual void CMRecreateWnd(ref global::Borland.Vcl.Messages.TMessage Message) { TWinControl w = this as TWinControl; if (w != null) w.RecreateWnd(); }
        [global::Borland.Delphi.System.MessageMethod(Unit.CN_COMMAND)]
        public virtual void CNCommand(ref global::Borland.Vcl.Messages.TWMCommand Message) { }
        [global::Borland.Delphi.System.MessageMethod(Unit.CN_DRAWITEM)]
        public virtual void CNDrawItem(ref global::Borland.Vcl.Messages.TWMDrawItem Message) { }
    }

    /// <summary>Delphi's TWinControl: a control that can hold other controls and has a (stand-in) window handle.</summary>
    public partial class TWinControl : TControl
    {
        /// <summary>The window of the control's top parent: its ParentWindow, else its own window.</summary>
        protected internal uint GetTopParentHandle()
        {
            TWinControl c = this;
            while (c.Parent != null) c = c.Parent;
            return c.ParentWindow != 0 ? c.ParentWindow : (uint)c.Handle;
        }
        private readonly global::System.Collections.Generic.List<TControl> FControls = new global::System.Collections.Generic.List<TControl>();
        private global::System.IntPtr FHandle;
        private static int FNextHandle = 0x10000;
        private TTabOrder FTabOrder = -1;
        public IDockManager DockManager { get; set; }
        public bool UseDockManager { get; set; }
        public bool DockSite { get; set; }
        private bool FTabStop;
        public TWinControl() : this(null) { }
        public TWinControl(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        public TWinControl(TWinControl ParentControl, int Dummy) : this((global::System.ComponentModel.Component)null) { Parent = ParentControl; }

        public int ControlCount { get { return FControls.Count; } }
        public TControl get_Controls(int Index) { return FControls[Index]; }
        public void InsertControl(TControl AControl)
        {
            AControl.SetParentField(this);
            FControls.Add(AControl);
            Perform(global::Borland.Vcl.Controls.Unit.CM_CONTROLCHANGE, global::System.IntPtr.Zero, new global::System.IntPtr(1));
            if (AControl.Align != TAlign.alNone) Realign();
        }
        public void RemoveControl(TControl AControl)
        {
            if (!FControls.Remove(AControl)) return;
            AControl.SetParentField(null);
            Perform(global::Borland.Vcl.Controls.Unit.CM_CONTROLCHANGE, global::System.IntPtr.Zero, global::System.IntPtr.Zero);
            Realign();
        }
        internal void SetChildZOrder(TControl AControl, bool TopMost)
        {
            if (!FControls.Remove(AControl)) return;
            if (TopMost) FControls.Add(AControl); else FControls.Insert(0, AControl);
        }
        /// <summary>Whether the control paints its parent's background behind it (the csParentBackground style).</summary>
        public bool ParentBackground { get { return (FControlStyle & TControlStyle.csParentBackground) != 0; } set { SetParentBackground(value); } }
        protected internal virtual void SetParentBackground(bool Value)
        {
            if (ParentBackground == Value) return;
            if (Value) FControlStyle |= TControlStyle.csParentBackground; else FControlStyle &= ~TControlStyle.csParentBackground;
            Invalidate();
        }
        [global::Borland.Delphi.System.MessageMethod(Unit.CM_CTL3DCHANGED)]
        public virtual void CMCtl3DChanged(ref global::Borland.Vcl.Messages.TMessage Message) { }
        /// <summary>Sends the message to each child control's window procedure until one answers it (a non-zero Result).</summary>
        public void Broadcast(ref object Message)
        {
            global::Borland.Vcl.Messages.TMessage m = Message as global::Borland.Vcl.Messages.TMessage;
            for (int i = 0; i < FControls.Count && m.Result == global::System.IntPtr.Zero; i++)
            {
                TControl c = FControls[i];
                if (c.WindowProc != null) c.WindowProc(ref m); else c.WndProc(ref m);
            }
            Message = m;
        }
        /// <summary>Sends the message to each child control.</summary>
        public void NotifyControls(int Msg)
        {
            for (int i = 0; i < FControls.Count; i++) FControls[i].Perform(Msg, global::System.IntPtr.Zero, global::System.IntPtr.Zero);
        }
        /// <summary>Paints the child controls without a window of their own, from First on (all when First is nil).</summary>
        public void PaintControls(uint DC, TControl First)
        {
            int start = First == null ? 0 : global::System.Math.Max(0, FControls.IndexOf(First));
            for (int i = start; i < FControls.Count; i++) { TGraphicControl gc = FControls[i] as TGraphicControl; if (gc != null && gc.Visible) gc.Paint(); }
        }
        /// <summary>The topmost visible child control under Pos (client coordinates); disabled ones only with AllowDisabled, windowed ones only with AllowWinControls.</summary>
        public TControl ControlAtPos(global::Borland.Vcl.Types.TPoint Pos, bool AllowDisabled, bool AllowWinControls)
        {
            for (int i = FControls.Count - 1; i >= 0; i--)
            {
                TControl c = FControls[i];
                if (!c.Visible || (!AllowDisabled && !c.Enabled) || (!AllowWinControls && c is TWinControl)) continue;
                if (global::Borland.Vcl.Types.Unit.PtInRect(c.BoundsRect, Pos)) return c;
            }
            return null;
        }
        // Docking: a dock site takes a client (DockClient, DoAddDockClient), lets it go (UndockClient, DoRemoveDockClient)
        // and says where a dragged control may land (DockOver, GetSiteInfo), as the VCL's dynamic methods do.
        protected internal virtual bool UndockClient(TControl NewTarget, TControl Client) { return true; }
        protected internal virtual int DockClient(TDragDockObject DockSource, global::Borland.Vcl.Types.TPoint MousePos)
        {
            DockSource.Control.Dock(this, DockSource.DockRect);
            return 0;
        }
        protected internal virtual void DockOver(TDragDockObject Source, int X, int Y, TDragState State, ref bool Accept) { DoDockOver(Source, X, Y, State, ref Accept); }
        protected internal void DoDockOver(TDragDockObject Source, int X, int Y, TDragState State, ref bool Accept) { if (OnDockOver != null) OnDockOver(this, Source, X, Y, State, ref Accept); }
        protected internal virtual void DoAddDockClient(TControl Client, global::Borland.Vcl.Types.TRect ARect) { Client.Parent = this; }
        protected internal virtual void DoRemoveDockClient(TControl Client) { }
        protected internal virtual void GetSiteInfo(TControl Client, ref global::Borland.Vcl.Types.TRect InfluenceRect, global::Borland.Vcl.Types.TPoint MousePos, ref bool CanDock)
        {
            if (OnGetSiteInfo != null) OnGetSiteInfo(this, Client, ref InfluenceRect, MousePos, ref CanDock);
        }
        /// <summary>Moves the children by DeltaX, DeltaY (the window's contents scroll).</summary>
        public void ScrollBy(int DeltaX, int DeltaY)
        {
            foreach (TControl c in FControls.ToArray()) c.SetBounds(c.Left + DeltaX, c.Top + DeltaY, c.Width, c.Height);
        }
        public bool ContainsControl(TControl Control) { for (TControl c = Control; c != null; c = c.Parent) if (c == this) return true; return false; }
        public TControl FindChildControl(string ControlName)
        {
            foreach (TControl c in FControls) if (string.Equals(c.Name, ControlName, global::System.StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        private int FAlignLevel;
        private bool FAlignNeeded;
        /// <summary>Holds off aligning the children until the matching EnableAlign.</summary>
        public void DisableAlign() { FAlignLevel++; }
        /// <summary>Ends a DisableAlign; the last one realigns the children if a realign was asked for meanwhile.</summary>
        public void EnableAlign() { if (--FAlignLevel == 0 && FAlignNeeded) Realign(); }
        /// <summary>
        /// Places the aligned children in the client area (alTop, alBottom, alLeft, alRight, then alClient); as in the VCL,
        /// not before the window exists, and while aligning is held off only noted for EnableAlign.
        /// </summary>
        public void Realign()
        {
            if (!HandleAllocated()) return;
            if (FAlignLevel != 0) { FAlignNeeded = true; return; }
            DisableAlign();
            try { global::Borland.Vcl.Types.TRect r = ClientRect; AdjustClientRect(ref r); AlignControls(null, ref r); }
            finally { FAlignNeeded = false; EnableAlign(); }
        }
        private TBorderWidth FBorderWidth;
        /// <summary>The inner border; the client area for aligned children is inset by it (as in the VCL).</summary>
        public TBorderWidth BorderWidth { get { return FBorderWidth; } set { if (FBorderWidth != value) { FBorderWidth = value; Realign(); } } }
        protected internal virtual void AdjustClientRect(ref global::Borland.Vcl.Types.TRect Rect)
        {
            Rect.Left += FBorderWidth; Rect.Top += FBorderWidth; Rect.Right -= FBorderWidth; Rect.Bottom -= FBorderWidth;
        }
        protected internal virtual void AlignControls(TControl AControl, ref global::Borland.Vcl.Types.TRect Rect)
        {
            foreach (TAlign a in new TAlign[] { TAlign.alTop, TAlign.alBottom, TAlign.alLeft, TAlign.alRight, TAlign.alClient })
                foreach (TControl c in FControls.ToArray())
                {
                    if (c.Align != a || !c.Visible) continue;
                    switch (a)
                    {
                        case TAlign.alTop: c.SetBounds(Rect.Left, Rect.Top, Rect.Right - Rect.Left, c.Height); Rect.Top += c.Height; break;
                        case TAlign.alBottom: c.SetBounds(Rect.Left, Rect.Bottom - c.Height, Rect.Right - Rect.Left, c.Height); Rect.Bottom -= c.Height; break;
                        case TAlign.alLeft: c.SetBounds(Rect.Left, Rect.Top, c.Width, Rect.Bottom - Rect.Top); Rect.Left += c.Width; break;
                        case TAlign.alRight: c.SetBounds(Rect.Right - c.Width, Rect.Top, c.Width, Rect.Bottom - Rect.Top); Rect.Right -= c.Width; break;
                        case TAlign.alClient: c.SetBounds(Rect.Left, Rect.Top, Rect.Right - Rect.Left, Rect.Bottom - Rect.Top); break;
                    }
                }
        }

        /// <summary>The control's window handle: a stand-in number, made on first use (CreateParams and CreateWnd run then).</summary>
        public global::System.IntPtr Handle { get { HandleNeeded(); return FHandle; } }
        public bool HandleAllocated() { return FHandle != global::System.IntPtr.Zero; }
        public void HandleNeeded() { if (FHandle == global::System.IntPtr.Zero) CreateHandle(); }
        protected internal virtual void CreateHandle() { if (FHandle == global::System.IntPtr.Zero) CreateWnd(); }
        protected internal virtual void CreateWnd()
        {
            TCreateParams Params = new TCreateParams();
            Params.Caption = Text; Params.X = Left; Params.Y = Top; Params.Width = Width; Params.Height = Height;
            CreateParams(ref Params);
            FHandle = new global::System.IntPtr(global::System.Threading.Interlocked.Increment(ref FNextHandle));
            FHandleThread = global::System.Threading.Thread.CurrentThread.ManagedThreadId;
            lock (FWindowControls) FWindowControls[FHandle] = this;
        }
        /// <summary>The thread that made the window (its posted messages wait in that thread's queue).</summary>
        internal int FHandleThread;
        /// <summary>The window procedure SetWindowLong(GWL_WNDPROC) put in place of the control's own (null: its own); the window's end drops it.</summary>
        internal global::Borland.Vcl.Windows.TFNWndProc FWndProcHook;
        /// <summary>The windowed controls by their window handle (FindControl's answer).</summary>
        internal static readonly global::System.Collections.Generic.Dictionary<global::System.IntPtr, TWinControl> FWindowControls = new global::System.Collections.Generic.Dictionary<global::System.IntPtr, TWinControl>();
        protected internal virtual void CreateParams(ref TCreateParams Params) { }
        /// <summary>Bases the window on a system window class; no system window classes here, so the parameters stay as they are.</summary>
        protected internal void CreateSubClass(ref TCreateParams Params, string ControlClassName) { }
        /// <summary>Destroys the window: WM_DESTROY goes through it first.</summary>
        protected internal virtual void DestroyWnd()
        {
            SendToWindow(global::Borland.Vcl.Messages.Unit.WM_DESTROY, global::System.IntPtr.Zero, global::System.IntPtr.Zero);
            lock (FWindowControls) FWindowControls.Remove(FHandle);
            FHandle = global::System.IntPtr.Zero; FWndProcHook = null;
        }
        protected internal virtual void DestroyHandle() { if (FHandle != global::System.IntPtr.Zero) DestroyWnd(); }
        public void RecreateWnd() { if (FHandle != global::System.IntPtr.Zero) { DestroyHandle(); CreateHandle(); } }

        public TImeMode ImeMode { get; set; } = TImeMode.imDontCare;
        public string ImeName { get; set; } = "";
        public TTabOrder TabOrder { get { return FTabOrder; } set { FTabOrder = value; } }
        public bool TabStop { get { return FTabStop; } set { FTabStop = value; } }
        /// <summary>Focuses the first child control, in tab order, that is a tab stop and can take the focus.</summary>
        protected internal void SelectFirst()
        {
            TWinControl first = null;
            foreach (TControl c in FControls)
            {
                TWinControl w = c as TWinControl;
                if (w != null && w.TabStop && w.CanFocus() && (first == null || w.TabOrder < first.TabOrder)) first = w;
            }
            if (first != null) first.SetFocus();
        }
        public virtual bool CanFocus() { for (TControl c = this; c != null; c = c.Parent) if (!c.Visible || !c.Enabled) return false; return true; }
        public virtual bool Focused() { return FFocusedControl == this; }
        public virtual void SetFocus()
        {
            if (FFocusedControl == this) return;
            TWinControl old = FFocusedControl;
            FFocusedControl = this;
            if (old != null)
            {
                old.Perform(global::Borland.Vcl.Messages.Unit.WM_KILLFOCUS, HandleAllocated() ? FHandle : global::System.IntPtr.Zero, global::System.IntPtr.Zero);
                old.Perform(Unit.CM_EXIT, global::System.IntPtr.Zero, global::System.IntPtr.Zero);
            }
            Perform(global::Borland.Vcl.Messages.Unit.WM_SETFOCUS, old != null && old.HandleAllocated() ? old.FHandle : global::System.IntPtr.Zero, global::System.IntPtr.Zero);
            Perform(Unit.CM_ENTER, global::System.IntPtr.Zero, global::System.IntPtr.Zero);
        }
        private static TWinControl FFocusedControl;
        public global::Borland.Vcl.Classes.TNotifyEvent OnEnter { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnExit { get; set; }
        public TKeyEvent OnKeyDown { get; set; }
        public TKeyEvent OnKeyUp { get; set; }
        public TKeyPressEvent OnKeyPress { get; set; }
        public TDockDropEvent OnDockDrop { get; set; }
        public TDockOverEvent OnDockOver { get; set; }
        public TGetSiteInfoEvent OnGetSiteInfo { get; set; }
        public TUnDockEvent OnUnDock { get; set; }
        public bool ParentCtl3D { get; set; } = true;
        public bool Ctl3D { get; set; } = true;
        private global::Borland.Vcl.Graphics.TBrush FBrush;
        /// <summary>The brush the control's background is painted with, in the control's colour.</summary>
        public global::Borland.Vcl.Graphics.TBrush Brush { get { if (FBrush == null) FBrush = new global::Borland.Vcl.Graphics.TBrush(); FBrush.Color = Color; return FBrush; } }
        public bool DoubleBuffered { get; set; }
        protected internal virtual void DoEnter() { if (OnEnter != null) OnEnter(this); }
        protected internal virtual void DoExit() { if (OnExit != null) OnExit(this); }
        protected internal virtual void KeyDown(ref ushort Key, global::Borland.Vcl.Classes.TShiftState Shift) { if (OnKeyDown != null) OnKeyDown(this, ref Key, Shift); }
        protected internal virtual void KeyUp(ref ushort Key, global::Borland.Vcl.Classes.TShiftState Shift) { if (OnKeyUp != null) OnKeyUp(this, ref Key, Shift); }
        protected internal virtual void KeyPress(ref char Key) { if (OnKeyPress != null) OnKeyPress(this, ref Key); }
        /// <summary>Runs KeyPress for a WM_CHAR; true when the handler took the key (set it to #0).</summary>
        protected internal bool DoKeyPress(ref global::Borland.Vcl.Messages.TWMKey Message)
        {
            char c = (char)Message.CharCode;
            KeyPress(ref c);
            Message.CharCode = c;
            return c == '\0';
        }
        protected internal virtual void PaintWindow(uint DC) { }
        /// <summary>As in the VCL, a new size realigns the children.</summary>
        public override void WMSize(ref global::Borland.Vcl.Messages.TWMSize Message) { Realign(); }
        public override void Destroy()
        {
            // As in the VCL, the children leave without realigning the control being destroyed.
            foreach (TControl c in FControls.ToArray()) { FControls.Remove(c); c.SetParentField(null); }
            if (FFocusedControl == this) FFocusedControl = null;
            lock (FWindowControls) FWindowControls.Remove(FHandle);
            base.Destroy();
        }
    }

    /// <summary>A windowed control that paints itself on its Canvas.</summary>
    public partial class TCustomControl : TWinControl
    {
        private global::Borland.Vcl.Graphics.TCanvas FCanvas;
        public TCustomControl() : this(null) { }
        public TCustomControl(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        public global::Borland.Vcl.Graphics.TCanvas Canvas { get { if (FCanvas == null) FCanvas = new TControlCanvas { Control = this }; return FCanvas; } }
        protected internal virtual void Paint() { }
    }

    /// <summary>A control without a window of its own that paints on its parent's surface.</summary>
    public partial class TGraphicControl : TControl
    {
        private global::Borland.Vcl.Graphics.TCanvas FCanvas;
        public TGraphicControl() : this(null) { }
        public TGraphicControl(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        public global::Borland.Vcl.Graphics.TCanvas Canvas { get { if (FCanvas == null) FCanvas = new TControlCanvas { Control = this }; return FCanvas; } }
        protected internal virtual void Paint() { }
    }


    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TControl
    {
        /// <summary>The metaclass of TControl.</summary>
        public partial class MetaTControl : global::Borland.Delphi.System.TClass
        {
            public MetaTControl() { FInstanceTypeHandle = typeof(TControl).TypeHandle; }
            public static MetaTControl Instance = new MetaTControl();
        }
        /// <summary>The metaclass of TControl.</summary>
        public partial class __n4ca8c4fc9c8d6b046098b255 : global::Borland.Delphi.System.ClassReference
        {
            public __n4ca8c4fc9c8d6b046098b255() { FInstanceTypeHandle = typeof(TControl).TypeHandle; }
            public static __n4ca8c4fc9c8d6b046098b255 __nb235c1e93c71e7796b98d39c = new __n4ca8c4fc9c8d6b046098b255();
        }
    }
    public partial class TWinControl
    {
        /// <summary>The metaclass of TWinControl.</summary>
        public partial class MetaTWinControl : global::Borland.Delphi.System.TClass
        {
            public MetaTWinControl() { FInstanceTypeHandle = typeof(TWinControl).TypeHandle; }
            public static MetaTWinControl Instance = new MetaTWinControl();
        }
        /// <summary>The metaclass of TWinControl.</summary>
        public partial class __n5ba6374a88a2a02f3be7817a : global::Borland.Delphi.System.ClassReference
        {
            public __n5ba6374a88a2a02f3be7817a() { FInstanceTypeHandle = typeof(TWinControl).TypeHandle; }
            public static __n5ba6374a88a2a02f3be7817a __nb235c1e93c71e7796b98d39c = new __n5ba6374a88a2a02f3be7817a();
        }
    }
    public partial class TGraphicControl
    {
        /// <summary>The metaclass of TGraphicControl (a class of TComponent).</summary>
        public partial class __n1c5ec5da141d933a6ea26611 : global::Borland.Delphi.System.__na21253d601aa31a4612b438b
        {
            public __n1c5ec5da141d933a6ea26611() { FInstanceTypeHandle = typeof(TGraphicControl).TypeHandle; }
            public static __n1c5ec5da141d933a6ea26611 __nb235c1e93c71e7796b98d39c = new __n1c5ec5da141d933a6ea26611();
        }
    }
    public partial class TControlActionLink
    {
        /// <summary>The metaclass of TControlActionLink.</summary>
        public partial class __n4f31168109e193225ace31bf : global::Borland.Delphi.System.TClass
        {
            public __n4f31168109e193225ace31bf() { FInstanceTypeHandle = typeof(TControlActionLink).TypeHandle; }
            public static __n4f31168109e193225ace31bf __nb235c1e93c71e7796b98d39c = new __n4f31168109e193225ace31bf();
        }
    }

    public static partial class Unit
    {
        /// <summary>The windowed control whose window handle is Handle; null when there is none.</summary>
        public static TWinControl FindControl(global::System.IntPtr Handle) { TWinControl c; lock (TWinControl.FWindowControls) TWinControl.FWindowControls.TryGetValue(Handle, out c); return c; }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
        private static TControl FCaptureControl;
        /// <summary>Makes Control the one that captures the mouse (nil releases the capture).</summary>
        public static void SetCaptureControl(TControl Control) { FCaptureControl = Control; }
        public const int mrNone = 0, mrOk = 1, mrCancel = 2, mrAbort = 3, mrRetry = 4, mrIgnore = 5, mrYes = 6, mrNo = 7, mrAll = 8, mrNoToAll = 9, mrYesToAll = 10, mrClose = 11;
        public const int CM_BASE = 0xB000;
        public const int CM_ACTIVATE = CM_BASE + 0, CM_DEACTIVATE = CM_BASE + 1, CM_GOTFOCUS = CM_BASE + 2, CM_LOSTFOCUS = CM_BASE + 3,
            CM_CANCELMODE = CM_BASE + 4, CM_DIALOGKEY = CM_BASE + 5, CM_DIALOGCHAR = CM_BASE + 6, CM_FOCUSCHANGED = CM_BASE + 7,
            CM_PARENTFONTCHANGED = CM_BASE + 8, CM_PARENTCOLORCHANGED = CM_BASE + 9, CM_HITTEST = CM_BASE + 10, CM_VISIBLECHANGED = CM_BASE + 11,
            CM_ENABLEDCHANGED = CM_BASE + 12, CM_COLORCHANGED = CM_BASE + 13, CM_FONTCHANGED = CM_BASE + 14, CM_CURSORCHANGED = CM_BASE + 15,
            CM_CTL3DCHANGED = CM_BASE + 16, CM_PARENTCTL3DCHANGED = CM_BASE + 17, CM_TEXTCHANGED = CM_BASE + 18, CM_MOUSEENTER = CM_BASE + 19,
            CM_MOUSELEAVE = CM_BASE + 20, CM_MENUCHANGED = CM_BASE + 21, CM_APPKEYDOWN = CM_BASE + 22, CM_APPSYSCOMMAND = CM_BASE + 23,
            CM_BUTTONPRESSED = CM_BASE + 24, CM_SHOWINGCHANGED = CM_BASE + 25, CM_ENTER = CM_BASE + 26, CM_EXIT = CM_BASE + 27,
            CM_DESIGNHITTEST = CM_BASE + 28, CM_ICONCHANGED = CM_BASE + 29, CM_WANTSPECIALKEY = CM_BASE + 30, CM_INVOKEHELP = CM_BASE + 31,
            CM_WINDOWHOOK = CM_BASE + 32, CM_RELEASE = CM_BASE + 33, CM_SHOWHINTCHANGED = CM_BASE + 34, CM_PARENTSHOWHINTCHANGED = CM_BASE + 35,
            CM_SYSCOLORCHANGE = CM_BASE + 36, CM_WININICHANGE = CM_BASE + 37, CM_FONTCHANGE = CM_BASE + 38, CM_TIMECHANGE = CM_BASE + 39,
            CM_TABSTOPCHANGED = CM_BASE + 40, CM_UIACTIVATE = CM_BASE + 41, CM_UIDEACTIVATE = CM_BASE + 42, CM_DOCWINDOWACTIVATE = CM_BASE + 43,
            CM_CONTROLLISTCHANGE = CM_BASE + 44, CM_GETDATALINK = CM_BASE + 45, CM_CHILDKEY = CM_BASE + 46, CM_DRAG = CM_BASE + 47,
            CM_HINTSHOW = CM_BASE + 48, CM_DIALOGHANDLE = CM_BASE + 49, CM_ISTOOLCONTROL = CM_BASE + 50, CM_RECREATEWND = CM_BASE + 51,
            CM_INVALIDATE = CM_BASE + 52, CM_SYSFONTCHANGED = CM_BASE + 53, CM_CONTROLCHANGE = CM_BASE + 54, CM_CHANGED = CM_BASE + 55,
            CM_DOCKCLIENT = CM_BASE + 56, CM_UNDOCKCLIENT = CM_BASE + 57, CM_FLOAT = CM_BASE + 58, CM_BORDERCHANGED = CM_BASE + 59,
            CM_BIDIMODECHANGED = CM_BASE + 60, CM_PARENTBIDIMODECHANGED = CM_BASE + 61, CM_ALLCHILDRENFLIPPED = CM_BASE + 62,
            CM_ACTIONUPDATE = CM_BASE + 63, CM_ACTIONEXECUTE = CM_BASE + 64, CM_HINTSHOWPAUSE = CM_BASE + 65, CM_DOCKNOTIFICATION = CM_BASE + 66,
            CM_MOUSEWHEEL = CM_BASE + 67, CM_ISSHORTCUT = CM_BASE + 68, CM_INVALIDATEDOCKHOST = CM_BASE + 70, CM_SETACTIVECONTROL = CM_BASE + 71,
            CM_POPUPHWNDDESTROY = CM_BASE + 72, CM_CREATEPOPUP = CM_BASE + 73, CM_DESTROYHANDLE = CM_BASE + 74, CM_MOUSEACTIVATE = CM_BASE + 75,
            CM_CONTROLLISTCHANGING = CM_BASE + 76, CM_BUFFEREDPRINTCLIENT = CM_BASE + 77, CM_UNTHEMECONTROL = CM_BASE + 78;
        public const int CN_BASE = 0xBC00;
        public const int CN_CHARTOITEM = CN_BASE + 0x002F, CN_COMMAND = CN_BASE + 0x0111, CN_COMPAREITEM = CN_BASE + 0x0039, CN_CTLCOLORBTN = CN_BASE + 0x0135,
            CN_CTLCOLORDLG = CN_BASE + 0x0136, CN_CTLCOLOREDIT = CN_BASE + 0x0133, CN_CTLCOLORLISTBOX = CN_BASE + 0x0134, CN_CTLCOLORMSGBOX = CN_BASE + 0x0132,
            CN_CTLCOLORSCROLLBAR = CN_BASE + 0x0137, CN_CTLCOLORSTATIC = CN_BASE + 0x0138, CN_DELETEITEM = CN_BASE + 0x002D, CN_DRAWITEM = CN_BASE + 0x002B,
            CN_HSCROLL = CN_BASE + 0x0114, CN_MEASUREITEM = CN_BASE + 0x002C, CN_PARENTNOTIFY = CN_BASE + 0x0210, CN_VKEYTOITEM = CN_BASE + 0x002E,
            CN_VSCROLL = CN_BASE + 0x0115, CN_KEYDOWN = CN_BASE + 0x0100, CN_KEYUP = CN_BASE + 0x0101, CN_CHAR = CN_BASE + 0x0102,
            CN_SYSKEYDOWN = CN_BASE + 0x0104, CN_SYSCHAR = CN_BASE + 0x0106, CN_NOTIFY = CN_BASE + 0x004E;
    }
}

// --- Members part 006 calls ---
namespace Borland.Vcl.Controls
{
    /// <summary>A window handle with the window procedure put in its place (subclassing).</summary>
    public partial class THwndWrapper
    {
        public uint Handle;
        public global::Borland.Vcl.Windows.TFNWndProc FObjInstance;
    }
    public static partial class Unit
    {
        /// <summary>Windows since 95 draws the new-style controls.</summary>
        public static bool NewStyleControls = true;
        /// <summary>Plain: no application window receives it here.</summary>
        public static int SendAppMessage(int Msg, int WParam, int LParam) { return 0; }
        public static int SendAppMessage(uint Msg, int WParam, int LParam) { return 0; }
        /// <summary>Has the control's parent erase its background into DC (WM_ERASEBKGND to the parent).</summary>
        public static void PerformEraseBackground(TControl Control, global::System.IntPtr DC)
        {
            if (Control.Parent != null) Control.Parent.Perform(global::Borland.Vcl.Messages.Unit.WM_ERASEBKGND, DC, DC);
        }
    }
}

// Members the design-time editors and their controls use (part 005).
namespace Borland.Vcl.Controls
{
    public partial class TControl
    {
        public global::Borland.Vcl.Classes.TBasicAction Action { get; set; }
        public bool stored_Caption() { return true; }
    }
    public partial class TWinControl
    {
        public TBevelEdges BevelEdges { get; set; } = TBevelEdges.beLeft | TBevelEdges.beTop | TBevelEdges.beRight | TBevelEdges.beBottom;
        public TBevelCut BevelInner { get; set; } = TBevelCut.bvRaised;
        public TBevelCut BevelOuter { get; set; } = TBevelCut.bvLowered;
        public TBevelKind BevelKind { get; set; }
        public bool stored_Ctl3D() { return true; }
    }
    public static partial class Unit
    {
        public const TCursor crHandPoint = TCursor.crHandPoint;
        public const TCursor crArrow = TCursor.crArrow, crCross = TCursor.crCross, crHSplit = TCursor.crHSplit, crVSplit = TCursor.crVSplit;
        /// <summary>The short hint: the part of Hint before "|" (all of it where there is none).</summary>
        public static string GetShortHint(string Hint)
        {
            int I = Hint.IndexOf('|');
            return I < 0 ? Hint : Hint.Substring(0, I);
        }
        /// <summary>The long hint: the part of Hint after "|" (all of it where there is none).</summary>
        public static string GetLongHint(string Hint)
        {
            int I = Hint.IndexOf('|');
            return I < 0 ? Hint : Hint.Substring(I + 1);
        }
    }
}

// Members 007's wave dialogs use.
namespace Borland.Vcl.Controls
{
    public partial class TWinControl
    {
        /// <summary>The window (not a control) the control is placed in, for controls put in a window of the host, such as a dialog's.</summary>
        public uint ParentWindow { get; set; }
    }
}
