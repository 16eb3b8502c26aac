/*
 * Builds an abstract edit-with-dropdown control: an edit box with one combo-style button that pops
 * up a separate windowed control, which each subclass creates in CreateControl. A click on the
 * button, Down (when AllowDownKey is off), F4 or Open goes through DoDropDownClick. That method
 * creates or refreshes the popup, places it on the desktop just under or above the edit, and shows
 * it. While the popup is open, key messages reaching the edit are forwarded to it. Enter, Escape,
 * Ctrl+C, focus loss, mouse clicks and cancel-mode messages end in Close, which raises accept or
 * cancel and hides the popup. FClickHandled is shared between Close and DoDropDownClick so that
 * the button click which closed the popup does not reopen it.
 */
namespace ZALNETOR.Vcl.ZALNETORCustomExtCombo {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    using Borland.Delphi;
    using Borland.Delphi.System;
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Dialogs;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Grids;
    using Borland.Vcl.ImgList;
    using Borland.Vcl.Menus;
    using Borland.Vcl.Messages;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Types;
    using Borland.Vcl.Windows;
    using Borland.Vcl.WinUtils;
    using ZALNETOR.Vcl.ZALNETORGraph;
    using ZALNETOR.Vcl.ZALNETORCustomBevelPanel;
    using ZALNETOR.Vcl.ZALNETORBaseEdit;
    using ZALNETOR.Vcl.ZALNETORCustomMaskEdit;
    using ZALNETOR.Vcl.ZALNETORButtonBase;

    /// <summary>
    /// Subclasses must implement CreateControl so that it assigns FControl; the other members
    /// assume CustomButtons[0] exists, which the constructor ensures.
    /// </summary>
    public abstract class TLMDCustomExtCombo : TLMDCustomMaskEdit {
        /// <summary>
        /// Set by Close(false) so the next DoDropDownClick only clears it and does nothing;
        /// handlers that close for other reasons reset it so the next click opens normally.
        /// </summary>
        internal bool FClickHandled;
        
        internal bool FDroppedDown;
        
        internal int FDropDownHeight;
        
        internal int FDropDownWidth;
        
        /// <summary>
        /// Handler exposed as OnAllowDropDown; CanDropDown passes it a result that starts as true,
        /// so an unset handler allows dropping down.
        /// </summary>
        internal TLMDAllowDropEvent FOnCanDropDown;
        
        internal TNotifyEvent FOnBeforeDropDown;
        
        internal TNotifyEvent FOnDropDownAccept;
        
        internal TNotifyEvent FOnDropDownCancel;

        internal TNotifyEvent FOnDropDown;
        
        /// <summary>
        /// Window procedure of FControl saved before NewControlProc replaces it; NewControlProc
        /// passes every message on to it.
        /// </summary>
        internal TWndMethod FOldControlProc;
        
        internal bool FAllowDownKey;
        
        internal TLMDDropDownStyle FDropDownStyle;
        
        /// <summary>
        /// Popup control, null until the first drop-down calls CreateAndSetup, then reused and
        /// freed in Destroy.
        /// </summary>
        protected internal TWinControl FControl;
        
        protected internal abstract void CreateControl();
        
        #region Event accessors
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDropDown() {
            return FOnDropDown;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDropDown(TNotifyEvent Value) {
            FOnDropDown = Value;
        }
        
        /// <summary>
        /// Holds a single handler: add replaces any existing one rather than chaining, and remove
        /// clears it only when the same delegate is passed; the other event properties below behave
        /// the same way.
        /// </summary>
        public event TNotifyEvent OnDropDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnDropDown(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if (this.get_OnDropDown() == value) {
                    this.set_OnDropDown(null);
                }
            }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDAllowDropEvent get_OnAllowDropDown() {
            return FOnCanDropDown;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnAllowDropDown(TLMDAllowDropEvent Value) {
            FOnCanDropDown = Value;
        }

        public event TLMDAllowDropEvent OnAllowDropDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnAllowDropDown(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if (this.get_OnAllowDropDown() == value) {
                    this.set_OnAllowDropDown(null);
                }
            }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnBeforeDropDown() {
            return FOnBeforeDropDown;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnBeforeDropDown(TNotifyEvent Value) {
            FOnBeforeDropDown = Value;
        }
        
        public event TNotifyEvent OnBeforeDropDown {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnBeforeDropDown(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if (this.get_OnBeforeDropDown() == value) {
                    this.set_OnBeforeDropDown(null);
                }
            }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDropDownAccept() {
            return FOnDropDownAccept;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDropDownAccept(TNotifyEvent Value) {
            FOnDropDownAccept = Value;
        }
        
        public event TNotifyEvent OnDropDownAccept {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnDropDownAccept(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if (this.get_OnDropDownAccept() == value) {
                    this.set_OnDropDownAccept(null);
                }
            }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDropDownCancel() {
            return FOnDropDownCancel;
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDropDownCancel(TNotifyEvent Value) {
            FOnDropDownCancel = Value;
        }
        
        public event TNotifyEvent OnDropDownCancel {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.set_OnDropDownCancel(value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                if (this.get_OnDropDownCancel() == value) {
                    this.set_OnDropDownCancel(null);
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Backs the DroppedDown setter; it only stores the flag and neither shows nor hides the
        /// popup.
        /// </summary>
        internal void SetBoolean(Boolean aValue) {
            if ((aValue != FDroppedDown)) {
                FDroppedDown = aValue;
            }
        }

        /// <summary>
        /// csDropDownList turns the edit into a pick-only field: typing and the caret are switched
        /// off. Any other style turns both back on, with CanEnable set before Enable so the caret
        /// can show again.
        /// </summary>
        internal void SetDropDownStyle(TLMDDropDownStyle aValue) {
            if ((aValue != FDropDownStyle)) {
                FDropDownStyle = aValue;
                if ((FDropDownStyle == TLMDDropDownStyle.csDropDownList)) {
                    EnableKeyInput = false;
                    Caret.Disable();
                    Caret.CanEnable = false;
                }
                else {
                    EnableKeyInput = true;
                    Caret.CanEnable = true;
                    Caret.Enable();
                }
            }
        }
        
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_GETDLGCODE)]
        public virtual void WMGetDlgCode(ref TWMNoParams Msg) {
            base.WMGetDlgCode(ref Msg);
            // OR-ing in DLGC_WANTALLKEYS asks the dialog manager to deliver every key to the
            // control, so Enter and Escape reach WMCHAR instead of triggering dialog buttons.
            Msg.Result = (IntPtr)((int)Msg.Result | 4);
        }

        [MessageMethod(Borland.Vcl.Messages.Unit.WM_KEYDOWN)]
        public virtual void WMKEYDown(ref TWMKey Msg) {
            // When closed, Down either calls the DoDownKey hook or opens the popup, depending on
            // AllowDownKey. Up calls DoUpKey, and F4 opens the popup. When open, the whole key
            // message is re-sent to the popup. The base handler runs in both cases.
            if (!DroppedDown) {
                switch (Msg.CharCode) {
                    case 40:
                        if (AllowDownKey) {
                            DoDownKey();
                        }
                        else {
                            DoDropDownClick(this);
                        }
                        
                        break;
                    case 38:
                        DoUpKey();
                        break;
                    case 115:
                        DoDropDownClick(this);
                        break;
                }
            }
            else if (FControl != null) {
                FControl.Perform(Msg.Msg, Msg.OriginalMessage.WParam, Msg.OriginalMessage.LParam);
            }
            
            base.WMKeyDown(ref Msg);
        }
        
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_SYSKEYDOWN)]
        public virtual void WMSYSKEYDOWN(ref TWMKey Msg) {
            base.WMSysKeyDown(ref Msg);
        }
        
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_KEYUP)]
        public virtual void WMKEYUP(ref TWMKey Msg) {
            if (DroppedDown
               && FControl != null) {
                FControl.Perform(Msg.Msg, Msg.OriginalMessage.WParam, Msg.OriginalMessage.LParam);
            }
            
            base.WMKeyUp(ref Msg);
        }
        
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_CHAR)]
        public virtual void WMCHAR(ref TWMKey Msg) {
            // The character goes to the popup first. Enter then closes and accepts, while Ctrl+C
            // or Escape closes and cancels. FClickHandled is cleared afterwards so the next button
            // click opens the popup again.
            if (DroppedDown) {
                if (FControl != null) {
                    FControl.Perform(Msg.Msg, Msg.OriginalMessage.WParam, Msg.OriginalMessage.LParam);
                }
                
                switch (Msg.CharCode) {
                    case 13:
                        Close(true);
                        break;
                    case 3:
                    case 27:
                        Close(false);
                        FClickHandled = false;
                        break;
                }
            }
            
            base.WMChar(ref Msg);
        }
        
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_KILLFOCUS)]
        public virtual void WMKillFocus(ref TWMKillFocus Msg) {
            // Losing focus cancels an open popup; clearing FClickHandled afterwards keeps the next
            // click from being swallowed.
            if (DroppedDown) {
                Close(false);
            }

            FClickHandled = false;
            base.WMKILLFOCUS(ref Msg);
        }
        
        [MessageMethod(45316)]
        public virtual void CMCancelMode(ref TCMCancelMode Message) {
            // Cancels unless the sender is missing, or is this edit, the popup, a direct child of
            // the popup, or the drop button, so clicks inside the dropdown machinery do not close
            // it. Close checks DroppedDown itself, so this is harmless when nothing is open.
            if ((object)Message.Sender != null
               && !object.Equals(Message.Sender, this)
               && !object.Equals(Message.Sender, FControl)
               && !object.Equals(Message.Sender.Parent, FControl)
               && !object.Equals(Message.Sender, CustomButtons[0].Btn)) {
                Close(false);
                FClickHandled = false;
            }
        }
        
        [MessageMethod(Borland.Vcl.Messages.Unit.WM_CANCELMODE)]
        public virtual void WMCancelMode(ref TWMNoParams Msg) {
            if (DroppedDown) {
                Close(false);
            }
            
            base.WMCancelMode(ref Msg);
        }
        
        /// <summary>
        /// Replaces the popup's window procedure in CreateAndSetup and forwards every message
        /// unchanged to the saved one.
        /// </summary>
        protected internal void NewControlProc(ref TMessage Msg) {
            FOldControlProc(ref Msg);
        }
        
        protected internal override bool GetListMode() {
            return (FDropDownStyle == TLMDDropDownStyle.csDropDownList);
        }
        
        /// <summary>
        /// Only in list style with focus: the rect is shrunk by one pixel on each side, filled with
        /// a solid colour and given a focus rectangle, to mark the selected text area.
        /// </summary>
        protected internal override void DrawSpecialTextBackground(TCanvas aCanvas, TRect aRect) {
            if ((Style == TLMDDropDownStyle.csDropDownList) 
               && Focused()) {
                Borland.Vcl.Windows.Unit.InflateRect(ref aRect, -1, -1);
                aCanvas.Brush.Color = (TColor)12632256;
                aCanvas.Brush.Style = TBrushStyle.bsSolid;
                aCanvas.FillRect(aRect);
                aCanvas.DrawFocusRect(aRect);
            }
        }

        /// <summary>
        /// The order matters: CreateControl must assign FControl before it is hidden and parented
        /// to this edit. The window procedure is hooked after that, and the ModifyControl hook runs
        /// last on the fully set-up control.
        /// </summary>
        protected internal void CreateAndSetup() {
            CreateControl();
            
            FControl.Visible = false;
            FControl.Parent = this;
            FOldControlProc = FControl.WindowProc;
            FControl.WindowProc = NewControlProc;
            ModifyControl();
        }
        
        /// <summary>
        /// Sender is not used; Open passes null.
        /// </summary>
        protected internal void DoDropDownClick(object Sender) {
            TPoint frmTL;
            uint uSetPos;
        
            if (CanDropDown()) { 
                // A pending flag from Close(false) swallows exactly one click, so the click that
                // closed the popup does not reopen it.
                if (FClickHandled) {
                    FClickHandled = false;
                } else {
                    // Clicking again while open cancels.
                    if (FDroppedDown) {
                        Close(false);
                    } else {
                        // Focus moves to the edit first, so its key handlers receive input while
                        // the popup is open. BeforeDropDown fires before the popup is created or
                        // refreshed, and DroppedDown is already true during creation.
                        SetFocus();
                        BeforeDropDown();
                        DroppedDown = true;
                        if (FControl == null) {
                            CreateAndSetup();
                        } else {
                            ReModifyControl();
                        }
                        
                        // The popup's top-left starts at the edit's left edge, on its last pixel
                        // row, in screen coordinates.
                        frmTL = Borland.Vcl.Types.Unit.Point(0, (Height - 1));
                        frmTL = ClientToScreen(frmTL);
                        
                        // If the popup would pass the screen bottom, it is moved above the edit.
                        // Example: Height 21, screen height 768, the point lands at Y 720 and the
                        // popup is 100 high; 820 > 768, so Y becomes 720 − 21 − 100 = 599, or 600
                        // with UseXP.
                        if ((frmTL.Y + FControl.Height) > Borland.Vcl.Forms.Unit.Screen.Height) {
                            frmTL.Y = (frmTL.Y - Height - FControl.Height);
                            
                            if (UseXP) {
                                frmTL.Y = (frmTL.Y + 1);
                            }
                        }
                        
                        // A popup of 4 pixels or less is given one text line of height plus 2,
                        // measured with the edit's canvas.
                        if (FControl.Height <= 4) {
                            FControl.Height = (Canvas.TextHeight("Wq") + 2);
                        }

                        // The OnDropDown event fires after the position is computed but before the
                        // popup is reparented and shown.
                        DropDown();
                        
                        // The popup becomes a child of the desktop so it can extend beyond the
                        // form. Its extended style is replaced with WS_EX_TOOLWINDOW, and
                        // WS_BORDER is added to its normal style.
                        Borland.Vcl.Windows.Unit.SetParent(FControl.Handle, Borland.Vcl.Windows.Unit.GetDesktopWindow());
                        Borland.Vcl.Windows.Unit.SetWindowLong(FControl.Handle, -20, 0x80);
                        Borland.Vcl.Windows.Unit.SetWindowLong(FControl.Handle, -16, 
                                Borland.Vcl.Windows.Unit.GetWindowLong(FControl.Handle, -16) | 0x800000);
                        
                        // All bits set is HWND_TOPMOST as a handle value, so the popup stays above
                        // other windows. The flags show it without activating it and keep its
                        // size, so focus stays in the edit.
                        uSetPos = uint.MaxValue;
                        Borland.Vcl.Windows.Unit.SetWindowPos(FControl.Handle, uSetPos, frmTL.X, frmTL.Y, FControl.Width, FControl.Height, 0x51u);
                        
                        FControl.Visible = true;
                        
                        DisplayControl();
                    }
                }
            }
        }
        
        protected internal override void MouseDown(TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y) {
            // Clicking in the edit while the popup is open cancels it and clears FClickHandled, so
            // the next button click opens it again.
            if (DroppedDown) {
                Close(false);
                FClickHandled = false;
            }
            
            base.MouseDown(Button, Shift, X, Y);
        }
        
        protected internal override void MouseUp(TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y) {
            base.MouseUp(Button, Shift, X, Y);
        }
        
        protected internal override void MouseEnter() {
            base.MouseEnter();
        }

        protected internal void DoBtnMouseUp(object Sender,
          Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y) {
        }
        
        /// <summary>
        /// Does not clear FClickHandled: after this mouse-down closes the popup, the click event
        /// that follows on the same button is swallowed in DoDropDownClick instead of reopening it.
        /// </summary>
        protected internal void DoBtnMouseDown(object Sender,
          TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y) {
            if (FDroppedDown) {
                Close(false);
            }
        }
        
        protected internal virtual void DropDown() {
            if (FOnDropDown != null) {
                FOnDropDown(this);
            }
        }
        
        /// <summary>
        /// Keeps the drop button's themed look in step with the edit.
        /// </summary>
        protected internal override void DoThemeChanged() {
            base.DoThemeChanged();
            CustomButtons[0].Btn.CtlXP = CtlXP;
        }
        
        protected internal virtual void ModifyControl() {
        }
        
        protected internal virtual void ReModifyControl() {
        }
        
        /// <summary>
        /// Asks the OnAllowDropDown handler, which can set the ref result to false to stop
        /// DoDropDownClick from doing anything, including closing an open popup.
        /// </summary>
        protected internal virtual bool CanDropDown() {
            var result = true;
            
            if (FOnCanDropDown != null) {
                FOnCanDropDown(this, ref result);
            }
            
            return result;
        }
        
        protected internal virtual void DisplayControl() {
        }

        protected internal virtual void BeforeDropDown() {
            if (FOnBeforeDropDown != null) {
                FOnBeforeDropDown(this);
            }
        }

        protected internal virtual void Cancel() {
            if (FOnDropDownCancel != null) {
                FOnDropDownCancel(this);
            }
        }
        
        protected internal virtual void Accept() {
            if (FOnDropDownAccept != null) {
                FOnDropDownAccept(this);
            }
        }
        
        protected internal override void Loaded() {
            base.Loaded();
        }
        
        protected internal virtual TWinControl GetControl() {
            return FControl;
        }
        
        protected internal virtual void DoDownKey() {
        }
        
        protected internal virtual void DoUpKey() {
        }
        
        /// <summary>
        /// When false (the default), Down opens the popup; when true, Down calls DoDownKey instead.
        /// </summary>
        protected internal bool AllowDownKey {
            get {
                return FAllowDownKey;
            }
            set {
                FAllowDownKey = value;
            }
        }
        
        protected internal TLMDDropDownStyle Style {
            get {
                return FDropDownStyle;
            }
            set {
                SetDropDownStyle(value);
            }
        }
        
        /// <summary>
        /// Adds the single custom button used as CustomButtons[0] throughout. The button style is
        /// set between BeginUpdate and EndUpdate(false), then the arrow layout is set and the click
        /// and mouse handlers are wired to the dropdown logic.
        /// </summary>
        public TLMDCustomExtCombo(Component aOwner) : base(aOwner) {
            FClickHandled = false;
            FDropDownStyle = TLMDDropDownStyle.csDropDown;
            CustomButtons.Add();
            BeginUpdate();
            CustomButtonsStyle = TLMDUserButtonStyle.ubsCombo;
            ((TLMDBaseEdit)this).EndUpdate(false);
            CustomButtons[0].Btn.Style = TLMDUserButtonStyle.ubsCombo;
            CustomButtons[0].Btn.CtlXP = FXP;
            CustomButtons[0].Btn.ButtonLayout.Arrow = true;
            CustomButtons[0].Btn.ButtonLayout.ArrowSize = (TLMDDDArrowSize)4;
            CustomButtons[0].Btn.ButtonLayout.ArrowIndent = 0;
            CustomButtons[0].Btn.set_OnClick(DoDropDownClick);
            CustomButtons[0].Btn.set_OnMouseDown(DoBtnMouseDown);
            CustomButtons[0].Btn.set_OnMouseUp(DoBtnMouseUp);
            FDropDownWidth = 0;
            FDropDownHeight = 0;
        }
        
        /// <summary>
        /// Runs once, guarded by Disposed_. FreeAndNil needs an object ref, so the popup goes
        /// through a temporary and the cleared value is copied back before the base class is torn
        /// down.
        /// </summary>
        public override void Destroy() {
            if (!Disposed_) {
                object tmpFControl = FControl;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tmpFControl);
                FControl = tmpFControl as TWinControl;
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Goes through the same path as a button click, so it also toggles: called while open, it
        /// cancels.
        /// </summary>
        public virtual void Open() {
            DoDropDownClick(null);
        }
        
        /// <summary>
        /// Does nothing when closed. acc true raises OnDropDownAccept, false raises
        /// OnDropDownCancel and marks the next click as handled. Focus returns to the edit before
        /// the event, and the popup is hidden only after the handler returns. Callers must ensure
        /// FControl exists, which holds whenever DroppedDown was set by DoDropDownClick.
        /// </summary>
        public void Close([DefaultParameterValueAttribute(false)] bool acc) {
            if (DroppedDown) {
                if (!acc) {
                    FClickHandled = true;
                }
                
                SetFocus();
                
                if (acc) {
                    Accept();
                }
                else {
                    Cancel();
                }
                
                // Hides the popup without moving, resizing, reordering or activating anything,
                // then clears the visible flag to match.
                Borland.Vcl.Windows.Unit.SetWindowPos(FControl.Handle, 0, 0, 0, 0, 0, 0x97u);
                FControl.Visible = false;
                DroppedDown = false;
                
                // Mouse capture is released only when this edit holds it, so capture owned by
                // another window is left alone.
                if (Borland.Vcl.Windows.Unit.GetCapture() == (uint)Handle) {
                    Borland.Vcl.Windows.Unit.ReleaseCapture();
                }
            }
        }
        
        public virtual void Init() {
        }

        /// <summary>
        /// Setting this only changes the flag; use Open and Close to actually show or hide the
        /// popup.
        /// </summary>
        [BrowsableAttribute(false)]
        public bool DroppedDown {
            get {
                return FDroppedDown;
            }
            set {
                SetBoolean(value);
            }
        }
        
        [BrowsableAttribute(false)]
        public TWinControl Control {
            get {
                return GetControl();
            }
        }
        
        /// <summary>
        /// Stored for subclasses; DoDropDownClick uses the popup's own Width.
        /// </summary>
        [BrowsableAttribute(false)]
        public int DropDownWidth {
            get {
                return FDropDownWidth;
            }
            set {
                FDropDownWidth = value;
            }
        }
        
        [BrowsableAttribute(false)]
        public int DropDownHeight {
            get {
                return FDropDownHeight;
            }
            set {
                FDropDownHeight = value;
            }
        }
        
        /// <summary>
        /// Re-declared so the designer shows the inherited button style and width; the default
        /// attributes only affect how the values are saved, not their initial values.
        /// </summary>
        [BrowsableAttribute(true)]
        [DefaultValueAttribute((short)10)]
        public TLMDUserButtonStyle CustomButtonsStyle {
            get {
                return base.CustomButtonsStyle;
            }
            set {
                base.CustomButtonsStyle = value;
            }
        }
        
        [BrowsableAttribute(true)]
        [DefaultValueAttribute(16)]
        public int CustomButtonWidth {
            get {
                return base.CustomButtonWidth;
            }
            set {
                base.CustomButtonWidth = value;
            }
        }
    }
}
