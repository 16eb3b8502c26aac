// Stand-in for Borland's unit Borland.Vcl.Forms (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Forms
{
    /// <summary>The designer of a form, as the form sees it.</summary>
    public partial interface IDesignerHook : global::Borland.Vcl.Classes.IDesignerNotify { }
    public enum FormCreateOptions {  }
    public delegate void TActionEvent(Borland.Vcl.Classes.TBasicAction Action, ref bool Handled);
    [global::System.Flags] public enum TBorderIcons { biSystemMenu = 0x1, biMinimize = 0x2, biMaximize = 0x4, biHelp = 0x8 }
    public enum TBorderStyle { bsNone, bsSingle }
    public enum TCloseAction { caNone, caHide, caFree, caMinimize }
    public delegate void TCloseQueryEvent(object Sender, ref bool CanClose);
    public partial class TForm : TCustomForm
    {
        public TForm() : this(null) { }
        public TForm(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }
    public enum TFormBorderStyle { bsNone, bsSingle, bsSizeable, bsDialog, bsToolWindow, bsSizeToolWin }
    public partial class TFormClass : global::Borland.Delphi.System.TClass { }
    [global::System.Flags] public enum TFormState { fsCreating = 0x1, fsVisible = 0x2, fsShowing = 0x4, fsModal = 0x8, fsCreatedMDIChild = 0x10, fsActivated = 0x20 }
    public enum TFormStyle { fsNormal, fsMDIChild, fsMDIForm, fsStayOnTop }
    /// <summary>The hint a control is about to show; the hint-show handlers change it in place.</summary>
    public partial class THintInfo { public global::Borland.Vcl.Controls.TControl HintControl; public string HintStr; }
    public delegate void TIdleEvent(object Sender, ref bool Done);
    public delegate void TExceptionEvent(object Sender, global::System.Exception E);
    public delegate void TMessageEvent(ref Borland.Vcl.Windows.tagMSG Msg, ref bool Handled);
    public enum TPosition { poDesigned, poDefault, poDefaultPosOnly, poDefaultSizeOnly, poScreenCenter, poDesktopCenter, poMainFormCenter, poOwnerFormCenter }
    public enum TScrollBarKind { sbHorizontal, sbVertical }
    public partial class TScrollBox : TScrollingWinControl
    {
        public TScrollBox() : this(null) { }
        public TScrollBox(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
        public TBorderStyle BorderStyle { get; set; } = TBorderStyle.bsSingle;
    }
    /// <summary>A windowed control with a horizontal and a vertical scroll bar; WM_HSCROLL/WM_VSCROLL move them.</summary>
    public partial class TScrollingWinControl : global::Borland.Vcl.Controls.TWinControl
    {
        private global::Borland.Vcl.Controls.TControlScrollBar FHorzScrollBar, FVertScrollBar;
        public TScrollingWinControl() : this(null) { }
        public TScrollingWinControl(global::System.ComponentModel.Component AOwner) : base(AOwner)
        {
            FHorzScrollBar = new global::Borland.Vcl.Controls.TControlScrollBar(this, TScrollBarKind.sbHorizontal);
            FVertScrollBar = new global::Borland.Vcl.Controls.TControlScrollBar(this, TScrollBarKind.sbVertical);
        }
        public bool AutoScroll { get; set; } = true;
        public global::Borland.Vcl.Controls.TControlScrollBar HorzScrollBar { get { return FHorzScrollBar; } set { FHorzScrollBar = value; } }
        public global::Borland.Vcl.Controls.TControlScrollBar VertScrollBar { get { return FVertScrollBar; } set { FVertScrollBar = value; } }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_HSCROLL)]
        public virtual void WMHScroll(ref global::Borland.Vcl.Messages.TWMScroll Message) { ScrollBarMessage(FHorzScrollBar, Message, ClientWidth); }
        [global::Borland.Delphi.System.MessageMethod(global::Borland.Vcl.Messages.Unit.WM_VSCROLL)]
        public virtual void WMVScroll(ref global::Borland.Vcl.Messages.TWMScroll Message) { ScrollBarMessage(FVertScrollBar, Message, ClientHeight); }
        /// <summary>SB_LINEUP/DOWN step by Increment, SB_PAGEUP/DOWN by the client extent, SB_THUMBPOSITION/TRACK go to Pos, SB_TOP/BOTTOM to the ends.</summary>
        private static void ScrollBarMessage(global::Borland.Vcl.Controls.TControlScrollBar Bar, global::Borland.Vcl.Messages.TWMScroll Message, int Page)
        {
            switch (Message.ScrollCode)
            {
                case 0: Bar.Position = Bar.Position - Bar.Increment; break;
                case 1: Bar.Position = Bar.Position + Bar.Increment; break;
                case 2: Bar.Position = Bar.Position - Page; break;
                case 3: Bar.Position = Bar.Position + Page; break;
                case 4: case 5: Bar.Position = Message.Pos; break;
                case 6: Bar.Position = 0; break;
                case 7: Bar.Position = Bar.Range; break;
            }
        }
    }
    public delegate void TShowHintEvent(ref string HintStr, ref bool CanShow, ref THintInfo HintInfo);
    public enum TWindowState { wsNormal, wsMinimized, wsMaximized }
    public enum __n5282dcb73b7e25acd120ba7d { fsNormal, Default = fsNormal }
    /// <summary>
    /// Delphi's TCustomForm. Plain: no window is shown. ShowModal shows the form (OnShow), and returns the
    /// ModalResult once it is set (by the form's own code, e.g. a button or OnShow); a form nobody answers is
    /// closed as cancelled. Close asks CloseQuery/OnCloseQuery, then OnClose decides what happens.
    /// </summary>
    public partial class TCustomForm : TScrollingWinControl
    {
        private int FModalResult;
        private TFormState FFormState;
        private global::Borland.Vcl.Controls.TWinControl FActiveControl;
        /// <summary>The form's events, as properties (form hosts reach them through RTTI).</summary>
        public global::Borland.Vcl.Classes.TNotifyEvent OnShow { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnHide { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnCreate { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnDestroy { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnActivate { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnDeactivate { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnPaint { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnResize;
        /// <summary>Paints the form: raises OnPaint.</summary>
        protected internal virtual void Paint() { if (OnPaint != null) OnPaint(this); }
        /// <summary>In a component stream a form's children are the components it owns.</summary>
        protected internal override void GetChildren(global::Borland.Vcl.Classes.TGetChildProc Proc, global::System.ComponentModel.Component Root)
        {
            for (int i = 0; i < global::Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(this); i++) Proc(global::Borland.Vcl.Classes.TComponentHelper.get_Components(this, i));
        }
        public TCloseEvent OnClose;
        public TCloseQueryEvent OnCloseQuery;
        public TCustomForm() : this(null) { }
        public TCustomForm(global::System.ComponentModel.Component AOwner) : base(AOwner) { Visible = false; Unit.Screen.AddForm(this); }
        /// <summary>CreateNew: a form without a form resource.</summary>
        public TCustomForm(global::System.ComponentModel.Component AOwner, [global::System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy) : this(AOwner) { }
        public TCustomForm(global::System.ComponentModel.Component AOwner, int Dummy, __n0be0df517a220723ab663310 a) : this(AOwner) { }
        public TCustomForm(global::System.ComponentModel.Component AOwner, int Dummy, TFormCtorState State) : this(AOwner) { }
        public TCustomForm(global::System.ComponentModel.Component AOwner, int Dummy, __TCreateOption createOption) : this(AOwner) { }
        public int ModalResult { get { return FModalResult; } set { FModalResult = value; } }
        public TFormState FormState { get { return FFormState; } }
        public TFormStyle FormStyle { get; set; }
        public TFormBorderStyle BorderStyle { get; set; } = TFormBorderStyle.bsSizeable;
        public TBorderIcons BorderIcons { get; set; } = TBorderIcons.biSystemMenu | TBorderIcons.biMinimize | TBorderIcons.biMaximize;
        public TPosition Position { get; set; }
        public TWindowState WindowState { get; set; }
        /// <summary>Scaled (default true) and the pixels per inch the form was designed at (96); plain values.</summary>
        public bool Scaled { get; set; } = true;
        public int PixelsPerInch { get; set; } = 96;
        public bool KeyPreview { get; set; }
        /// <summary>The form a popup (modal child) window stays above; kept as given.</summary>
        public TCustomForm PopupParent { get; set; }
        public global::Borland.Vcl.Controls.TWinControl ActiveControl
        {
            get { return FActiveControl; }
            set { FActiveControl = value; if (value != null && (FFormState & TFormState.fsShowing) != 0 && value.CanFocus()) value.SetFocus(); }
        }
        public bool Active { get { return Unit.Screen.ActiveForm == this; } }
        public override void WMPaint(ref global::Borland.Vcl.Messages.TWMPaint Message) { Paint(); }
        /// <summary>Raises OnCreate; a form calls it once its form file's controls stand.</summary>
        protected internal virtual void DoCreate() { if (OnCreate != null) OnCreate(this); }
        protected internal virtual void DoShow() { if (OnShow != null) OnShow(this); }
        protected internal virtual void DoHide() { if (OnHide != null) OnHide(this); }
        protected internal virtual void Activate() { if (OnActivate != null) OnActivate(this); }
        protected internal virtual void Deactivate() { if (OnDeactivate != null) OnDeactivate(this); }
        /// <summary>Shows the form: as in the VCL, a shown form has its window (handle) from then on; its window and its controls then paint.</summary>
        public virtual void Show() { Visible = true; HandleNeeded(); FFormState |= TFormState.fsShowing | TFormState.fsVisible; DoShow(); Unit.Screen.SetActiveForm(this); Activate(); PaintShowing(); }
        public virtual void Hide() { Visible = false; FFormState &= ~(TFormState.fsShowing | TFormState.fsVisible); DoHide(); }
        /// <summary>Shows the form modally and returns its ModalResult (mrCancel where nothing set one).</summary>
        public virtual int ShowModal()
        {
            FModalResult = 0;
            FFormState |= TFormState.fsModal;
            try
            {
                Show();
                if (FModalResult == 0) FModalResult = (int)global::Borland.Vcl.Controls.TModalResult.mrCancel;
                CloseModal();
                return FModalResult;
            }
            finally { FFormState &= ~TFormState.fsModal; Hide(); }
        }
        /// <summary>Ends a modal show: OnCloseQuery may refuse (the result is cleared), OnClose may keep the form.</summary>
        protected internal void CloseModal()
        {
            TCloseAction action = TCloseAction.caNone;
            if (CloseQuery()) { action = TCloseAction.caHide; DoClose(ref action); }
            if (action == TCloseAction.caNone) FModalResult = 0;
        }
        public virtual bool CloseQuery()
        {
            bool can = true;
            if (OnCloseQuery != null) OnCloseQuery(this, ref can);
            return can;
        }
        protected internal virtual void DoClose(ref TCloseAction Action) { if (OnClose != null) OnClose(this, ref Action); }
        /// <summary>Closes the form: a modal one by setting ModalResult to mrCancel; else as OnClose says (hide, free, ...).</summary>
        public void Close()
        {
            if ((FFormState & TFormState.fsModal) != 0) { FModalResult = (int)global::Borland.Vcl.Controls.TModalResult.mrCancel; return; }
            if (!CloseQuery()) return;
            TCloseAction action = TCloseAction.caHide;
            DoClose(ref action);
            if (action == TCloseAction.caHide || action == TCloseAction.caMinimize) Hide();
            else if (action == TCloseAction.caFree) Release();
        }
        public void Release() { Hide(); Free(); }
        public override void Destroy() { if (OnDestroy != null) OnDestroy(this); Unit.Screen.RemoveForm(this); base.Destroy(); }
    }
    public delegate void TCloseEvent(object Sender, ref TCloseAction Action);

    public partial class TForm : TCustomForm
    {
        public TForm(global::System.ComponentModel.Component AOwner, [global::System.Runtime.InteropServices.DefaultParameterValue(0)] int Dummy) : base(AOwner, Dummy) { }
        public TForm(global::System.ComponentModel.Component AOwner, int Dummy, __n5282dcb73b7e25acd120ba7d CreateOption) : base(AOwner, Dummy) { }
        public TForm(global::System.ComponentModel.Component AOwner, int Dummy, TCustomForm.__n0be0df517a220723ab663310 a) : base(AOwner, Dummy, a) { }
    }

    /// <summary>The application object: its main form, title and exe name; ProcessMessages empties the thread's message queue.</summary>
    public partial class TApplication : global::Borland.Vcl.Classes.TComponentRoot
    {
        public TCustomForm MainForm { get; set; }
        public string Title { get; set; } = global::System.IO.Path.GetFileNameWithoutExtension(global::Borland.Delphi.System.Unit.ParamStr(0));
        public string ExeName { get { return global::Borland.Delphi.System.Unit.ParamStr(0); } }
        public string HelpFile { get; set; } = "";
        public string Hint { get; set; } = "";
        public bool ShowHint { get; set; } = true;
        public bool Terminated { get; private set; }
        public global::System.IntPtr Handle { get; set; }
        public global::Borland.Vcl.Classes.TNotifyEvent OnActivate, OnDeactivate, OnHint;
        /// <summary>Whether Run shows the main form.</summary>
        public bool ShowMainForm { get; set; } = true;
        /// <summary>Whether the application is minimized (Minimize/Restore).</summary>
        public bool Minimized { get; private set; }
        public void Minimize() { Minimized = true; }
        public void Restore() { Minimized = false; }
        /// <summary>Brings the application's active form to the front; no window stacking here.</summary>
        public void BringToFront() { }
        /// <summary>Empties the thread's message queue: each message goes to OnMessage, then (not handled) to its window; then the controls Invalidate marked paint, and the hint and the timers (TTimer) that are due run.</summary>
        public void ProcessMessages() { global::Borland.Vcl.Windows.tagMSG m; while (global::Borland.Vcl.Windows.Unit.PeekMessage(out m, 0u, 0, 0, global::Borland.Vcl.Windows.Unit.PM_REMOVE)) { bool handled = false; if (OnMessage != null) OnMessage(ref m, ref handled); if (!handled) global::Borland.Vcl.Windows.Unit.DispatchMessage(ref m); } global::Borland.Vcl.Controls.TControl.PaintInvalidated(); HintTimer(); global::Borland.Vcl.ExtCtrls.TTimer.Tick(); }
        /// <summary>Hides the hint window shown for the control under the mouse.</summary>
        public void HideHint() { if (FHintWindow != null && FHintShown) { FHintShown = false; FHintWindow.ReleaseHandle(); } }
        /// <summary>Whether the application has the focus: while one of its forms is active.</summary>
        public bool Active { get { return Unit.Screen.ActiveForm != null; } }
        /// <summary>Hides the hint being shown and forgets its control (the mouse must rest on a control again).</summary>
        public void CancelHint() { HideHint(); FHintControl = null; }
        public void Terminate() { Terminated = true; }
        /// <summary>Hands the exception being handled (ExceptObject, which the caller's handler records) to OnException, or to
        /// ShowException where none is set; an EAbort is silent.</summary>
        public void HandleException(object Sender)
        {
            global::System.Exception E = global::Borland.Delphi.System.Unit.__n27183e02080b4dd4d85181a9 as global::System.Exception;
            if (E == null || E is global::Borland.Vcl.SysUtils.EAbort) return;
            if (OnException != null) OnException(Sender, E); else ShowException(E);
        }
    }

    /// <summary>The screen: its forms and size (this machine's primary screen where there is one).</summary>
    public partial class TScreen : global::Borland.Vcl.Classes.TComponentRoot
    {
        private readonly global::System.Collections.Generic.List<TCustomForm> FForms = new global::System.Collections.Generic.List<TCustomForm>();
        private TCustomForm FActiveForm;
        private global::Borland.Vcl.Classes.TStrings FFonts;
        internal void AddForm(TCustomForm f) { FForms.Add(f); }
        internal void RemoveForm(TCustomForm f) { FForms.Remove(f); if (FActiveForm == f) FActiveForm = null; }
        internal void SetActiveForm(TCustomForm f) { if (FActiveForm == f) return; FActiveForm = f; if (OnActiveFormChange != null) OnActiveFormChange(this); }
        public int FormCount { get { return FForms.Count; } }
        public TCustomForm get_Forms(int Index) { return FForms[Index]; }
        public TCustomForm ActiveForm { get { return FActiveForm; } }
        public global::Borland.Vcl.Controls.TCursor Cursor { get; set; }
        private static global::System.Drawing.Rectangle Bounds()
        {
            // Without a display (Unix without DISPLAY) there is no screen to ask.
            bool unix = global::System.Environment.OSVersion.Platform == global::System.PlatformID.Unix || global::System.Environment.OSVersion.Platform == global::System.PlatformID.MacOSX;
            if (unix && string.IsNullOrEmpty(global::System.Environment.GetEnvironmentVariable("DISPLAY"))) return new global::System.Drawing.Rectangle(0, 0, 1024, 768);
            try { return global::System.Windows.Forms.Screen.PrimaryScreen.Bounds; }
            catch (global::System.Exception) { return new global::System.Drawing.Rectangle(0, 0, 1024, 768); }
        }
        public int Width { get { return Bounds().Width; } }
        public int Height { get { return Bounds().Height; } }
        public int DesktopLeft { get { return Bounds().Left; } }
        public int DesktopTop { get { return Bounds().Top; } }
        public int DesktopWidth { get { return Bounds().Width; } }
        public int DesktopHeight { get { return Bounds().Height; } }
        public int PixelsPerInch { get { return 96; } }
        /// <summary>The font families installed on this machine, sorted.</summary>
        public global::Borland.Vcl.Classes.TStrings Fonts
        {
            get
            {
                if (FFonts == null)
                {
                    global::Borland.Vcl.Classes.TStringList l = new global::Borland.Vcl.Classes.TStringList();
                    try { foreach (global::System.Drawing.FontFamily f in global::System.Drawing.FontFamily.Families) l.Add(f.Name); } catch (global::System.Exception) { }
                    l.Sorted = true;
                    FFonts = l;
                }
                return FFonts;
            }
        }
        public global::Borland.Vcl.Graphics.TFont HintFont { get; } = new global::Borland.Vcl.Graphics.TFont();
        public global::Borland.Vcl.Graphics.TFont IconFont { get; } = new global::Borland.Vcl.Graphics.TFont();
        public global::Borland.Vcl.Graphics.TFont MenuFont { get; } = new global::Borland.Vcl.Graphics.TFont();
        public global::Borland.Vcl.Classes.TNotifyEvent OnActiveControlChange, OnActiveFormChange;
    }

    public partial class TApplication
    {
        /// <summary>There is no user here to answer: the box is not shown and the answer is the first button its flags offer
        /// (IDOK for MB_OK/MB_OKCANCEL, IDABORT, IDYES for MB_YESNO(CANCEL), IDRETRY for MB_RETRYCANCEL).</summary>
        public int MessageBox(string Text, string Caption, int Flags)
        {
            switch (Flags & 0xF) { case 2: return 3; case 3: case 4: return 6; case 5: return 4; default: return 1; }
        }
        /// <summary>The colour of hint windows.</summary>
        public global::Borland.Vcl.Graphics.TColor HintColor { get; set; } = global::Borland.Vcl.Graphics.TColor.clInfoBk;
        /// <summary>Hint timing in milliseconds (the VCL's defaults).</summary>
        public int HintPause { get; set; } = 500;
        public int HintShortPause { get; set; } = 50;
        public int HintHidePause { get; set; } = 2500;
        public bool UpdateFormatSettings { get; set; } = true;
        public bool UpdateMetricSettings { get; set; } = true;
        public global::Borland.Vcl.Graphics.TIcon Icon { get; } = new global::Borland.Vcl.Graphics.TIcon();
        public TExceptionEvent OnException;
        public TShowHintEvent OnShowHint;
        public TMessageEvent OnMessage;
        public global::Borland.Vcl.Classes.THelpEvent OnHelp;
        public TIdleEvent OnIdle;
        public global::Borland.Vcl.Classes.TNotifyEvent OnRestore, OnMinimize;
        public TActionEvent OnActionUpdate, OnActionExecute;
        public TApplication() : this(null) { }
        public TApplication(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
    }

    /// <summary>
    /// The hint timer: the mouse resting on a control with a hint to show (ShowHint, here or in a parent) for HintPause
    /// shows its hint in a window of HintWindowClass below the pointer (CM_HINTSHOW and OnShowHint may change or cancel
    /// it); HintHidePause later, or when the mouse goes to another control, the hint goes. As WM_TIMER, the pause ends
    /// when the message loop (ProcessMessages) looks.
    /// </summary>
    public partial class TApplication
    {
        private global::Borland.Vcl.Controls.TControl FHintControl;
        private global::Borland.Vcl.Controls.THintWindow FHintWindow;
        private bool FHintShown;
        private int FHintDue;
        /// <summary>The mouse moved over Control (its WM_MOUSEMOVE).</summary>
        public void HintMouseMessage(global::Borland.Vcl.Controls.TControl Control, global::Borland.Vcl.Messages.TMessage Message)
        {
            while (Control != null && !Control.ShowHint) Control = Control.Parent;
            if (Control == FHintControl) return;
            CancelHint();
            FHintControl = ShowHint ? Control : null;
            FHintDue = global::System.Environment.TickCount + HintPause;
        }
        private void HintTimer()
        {
            if (FHintControl == null || global::System.Environment.TickCount - FHintDue < 0) return;
            if (FHintShown) { CancelHint(); return; }
            THintInfo info = new THintInfo { HintControl = FHintControl, HintStr = global::Borland.Vcl.Controls.Unit.GetShortHint(FHintControl.Hint) };
            global::System.Runtime.InteropServices.GCHandle h = global::System.Runtime.InteropServices.GCHandle.Alloc(info);
            bool canShow;
            try { canShow = FHintControl.Perform(global::Borland.Vcl.Controls.Unit.CM_HINTSHOW, global::System.IntPtr.Zero, global::System.Runtime.InteropServices.GCHandle.ToIntPtr(h)) == global::System.IntPtr.Zero; }
            finally { h.Free(); }
            string hint = info.HintStr;
            if (OnShowHint != null) OnShowHint(ref hint, ref canShow, ref info);
            if (!canShow || string.IsNullOrEmpty(hint)) { FHintControl = null; return; }
            if (FHintWindow == null || FHintWindow.GetType() != Unit.HintWindowClass.InstanceType)
                FHintWindow = (global::Borland.Vcl.Controls.THintWindow)Unit.HintWindowClass.CreateInstance((global::System.ComponentModel.Component)this);
            global::Borland.Vcl.Types.TRect r = FHintWindow.CalcHintRect(Unit.Screen.Width, hint, null);
            global::Borland.Vcl.Types.TPoint p;
            global::Borland.Vcl.Windows.Unit.GetCursorPos(out p);
            global::Borland.Vcl.Types.Unit.OffsetRect(ref r, p.X, p.Y + 16);
            FHintWindow.ActivateHint(r, hint);
            FHintShown = true;
            FHintDue = global::System.Environment.TickCount + HintHidePause;
        }
    }
    public partial class TScreen
    {
        /// <summary>The cursor handle for a cursor number; the stand-in's handles are numbers made from the cursor number.</summary>
        public uint get_Cursors(global::Borland.Vcl.Controls.TCursor Index) { return 0x10000u + (ushort)(short)Index; }
        public TScreen() : this(null) { }
        public TScreen(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
    }

    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TForm
    {
        /// <summary>The metaclass of TForm.</summary>
        public partial class FormClassRef : global::Borland.Delphi.System.TClass
        {
            public FormClassRef() { FInstanceTypeHandle = typeof(TForm).TypeHandle; }
            public static FormClassRef __nb235c1e93c71e7796b98d39c = new FormClassRef();
        }
        /// <summary>The metaclass of TForm.</summary>
        public partial class __ClassInfo : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo() { FInstanceTypeHandle = typeof(TForm).TypeHandle; }
            public static __ClassInfo __ClassInstance = new __ClassInfo();
        }
        /// <summary>The metaclass of TForm.</summary>
        public partial class __ClassInfo__ : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo__() { FInstanceTypeHandle = typeof(TForm).TypeHandle; }
            public static __ClassInfo__ Instance = new __ClassInfo__();
        }
        /// <summary>The metaclass of TForm.</summary>
        public partial class __TFormClass : global::Borland.Delphi.System.TClass
        {
            public __TFormClass() { FInstanceTypeHandle = typeof(TForm).TypeHandle; }
            public static __TFormClass __ClassInstance = new __TFormClass();
        }
        /// <summary>The metaclass of TForm.</summary>
        public partial class __n5b1e0a34e8ae09a62a0eb5a3 : global::Borland.Delphi.System.TClass
        {
            public __n5b1e0a34e8ae09a62a0eb5a3() { FInstanceTypeHandle = typeof(TForm).TypeHandle; }
            public static __n5b1e0a34e8ae09a62a0eb5a3 __nb235c1e93c71e7796b98d39c = new __n5b1e0a34e8ae09a62a0eb5a3();
        }
    }
    public partial class TCustomForm
    {
        public enum TFormCtorState { wcCreateNewRes }
        public enum TFormErrorMode { bfwError }
        public enum __TCreateOption {  }
        public enum __n0be0df517a220723ab663310 { poDesigned }
    }

    public static partial class Unit
    {
        /// <summary>The application object.</summary>
        public static TApplication Application { get { return FApplication ?? (FApplication = new TApplication()); } }
        /// <summary>The class hint windows are made of.</summary>
        public static global::Borland.Delphi.System.TClass HintWindowClass = global::Borland.Delphi.System.TClass.Of(typeof(global::Borland.Vcl.Controls.THintWindow));
        private static TApplication FApplication;
        /// <summary>The screen object.</summary>
        public static TScreen Screen { get { return FScreen ?? (FScreen = new TScreen()); } }
        private static TScreen FScreen;
        /// <summary>The form that (through its parents) holds Control, or null.</summary>
        public static TCustomForm GetParentForm(global::Borland.Vcl.Controls.TControl Control) { return GetParentForm(Control, true); }
        /// <summary>The form that holds Control: the top parent where it is a form (TopForm), or the nearest form.</summary>
        public static TCustomForm GetParentForm(global::Borland.Vcl.Controls.TControl Control, bool TopForm)
        {
            // Up the parents: to the top one (TopForm) or to the first form; that control, if it is a form.
            while (Control != null && Control.Parent != null && (TopForm || !(Control is TCustomForm))) Control = Control.Parent;
            return Control as TCustomForm;
        }
        /// <summary>Whether VK is the accelerator character (after an "&amp;") in Str.</summary>
        public static bool IsAccel(ushort VK, string Str)
        {
            if (Str == null) return false;
            for (int i = 0; i < Str.Length - 1; i++)
                if (Str[i] == '&') { if (Str[i + 1] == '&') { i++; continue; } return char.ToUpperInvariant(Str[i + 1]) == char.ToUpperInvariant((char)VK); }
            return false;
        }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}

// --- Members part 006 calls ---
namespace Borland.Vcl.Forms
{
    public delegate bool TWindowHook(ref global::Borland.Vcl.Messages.TMessage Message);

    /// <summary>A display of this machine: its bounds and working area.</summary>
    public partial class TMonitor
    {
        internal global::System.Windows.Forms.Screen FScreen;
        internal int FNum;
        public int MonitorNum { get { return FNum; } }
        public bool Primary { get { return FScreen == null || FScreen.Primary; } }
        public int Left { get { return FScreen == null ? 0 : FScreen.Bounds.Left; } }
        public int Top { get { return FScreen == null ? 0 : FScreen.Bounds.Top; } }
        public int Width { get { return FScreen == null ? 0 : FScreen.Bounds.Width; } }
        public int Height { get { return FScreen == null ? 0 : FScreen.Bounds.Height; } }
    }

    /// <summary>Delphi's frame: a control container placed on forms.</summary>
    public partial class TFrame : TScrollingWinControl
    {
        public TFrame() : this(null) { }
        public TFrame(global::System.ComponentModel.Component AOwner) : base(AOwner) { }
    }

    public partial class TApplication
    {
        private readonly global::System.Collections.Generic.List<TWindowHook> FWindowHooks = new global::System.Collections.Generic.List<TWindowHook>();
        /// <summary>Hooks see the application window's messages first (none arrive here: there is no Win32 message loop).</summary>
        public void HookMainWindow(TWindowHook Hook) { if (!FWindowHooks.Contains(Hook)) FWindowHooks.Add(Hook); }
        public void UnhookMainWindow(TWindowHook Hook) { FWindowHooks.Remove(Hook); }
        /// <summary>Reports an exception the application did not handle: written to the error output.</summary>
        public void ShowException(global::System.Exception E) { global::System.Console.Error.WriteLine(E.Message); }
    }

    public partial class TCustomForm
    {
        /// <summary>Whether the form is used as a control inside another window (set through RTTI by form hosts).</summary>
        protected internal bool IsControl { get; set; }
        /// <summary>The form designer that designs the form (nil at run time).</summary>
        public IDesignerHook Designer { get; set; }
        /// <summary>The monitor the form is on: the one holding its centre, else the primary.</summary>
        public TMonitor Monitor
        {
            get
            {
                global::System.Windows.Forms.Screen[] all = global::System.Windows.Forms.Screen.AllScreens;
                for (int i = 0; i < all.Length; i++)
                    if (all[i].Bounds.Contains(Left + Width / 2, Top + Height / 2)) return new TMonitor { FScreen = all[i], FNum = i };
                return Unit.Screen.get_Monitors(0);
            }
        }
        /// <summary>Sends the message to every control on the form.</summary>
        public void Broadcast(ref object Message)
        {
            global::Borland.Vcl.Messages.TMessage m = Message as global::Borland.Vcl.Messages.TMessage;
            if (m == null) return;
            for (int i = 0; i < ControlCount; i++)
                get_Controls(i).Perform(m.Msg, m.WParam, m.LParam);
        }
    }

    public partial class TForm
    {
        /// <summary>The MDI client window; none (the form is no MDI parent here).</summary>
        public uint ClientHandle { get { return 0; } }
    }

    public partial class TScreen
    {
        public int MonitorCount { get { return global::System.Windows.Forms.Screen.AllScreens.Length; } }
        public TMonitor get_Monitors(int Index)
        {
            global::System.Windows.Forms.Screen[] all = global::System.Windows.Forms.Screen.AllScreens;
            return new TMonitor { FScreen = Index < all.Length ? all[Index] : global::System.Windows.Forms.Screen.PrimaryScreen, FNum = Index };
        }
        public int WorkAreaLeft { get { return global::System.Windows.Forms.SystemInformation.WorkingArea.Left; } }
        public int WorkAreaTop { get { return global::System.Windows.Forms.SystemInformation.WorkingArea.Top; } }
        public int WorkAreaWidth { get { return global::System.Windows.Forms.SystemInformation.WorkingArea.Width; } }
        public int WorkAreaHeight { get { return global::System.Windows.Forms.SystemInformation.WorkingArea.Height; } }
    }
}

// Members the list editor dialogs use (part 003).
namespace Borland.Vcl.Forms
{
    public partial class TCustomForm
    {
        private global::Borland.Vcl.Graphics.TCanvas FCanvas;
        /// <summary>The form's canvas.</summary>
        public global::Borland.Vcl.Graphics.TCanvas Canvas { get { if (FCanvas == null) FCanvas = new global::Borland.Vcl.Graphics.TCanvas(); return FCanvas; } }
    }
}
