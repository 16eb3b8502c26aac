/*
 * Turns a masked edit into an abstract combo box whose drop-down is a hidden child windowed
 * control. A subclass builds that control in CreateControl, and CreateAndSetup hides it, parents
 * it to this edit and hooks its window procedure. The drop-down arrow button added in the
 * constructor, plus the key, focus, cancel-mode and mouse messages, decide when the drop-down
 * opens and closes. While it is open, keystrokes are passed to the child, and Close hides it and
 * raises either the accept or the cancel event. The FDroppedDown flag is the shared state that
 * every handler tests.
 */
using System;
using System.ComponentModel;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Types;

namespace ZALNETOR.Vcl
{
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORCustomExtCombo")]
    public abstract class TLMDCustomExtCombo : TLMDCustomMaskEdit
    {
        /// <summary>
        /// Close sets this to true when it cancels; Escape, Ctrl+C, focus loss, cancel mode and a
        /// mouse press on the edit set it back to false.
        /// </summary>
        internal bool FClickHandled;
        /// <summary>
        /// Open state of the drop-down, written only through the DroppedDown property and read by
        /// every message handler and by Close.
        /// </summary>
        internal bool FDroppedDown;
        /// <summary>
        /// Requested drop-down size, 0 until set through DropDownHeight and DropDownWidth; this
        /// class only stores the two values.
        /// </summary>
        internal int FDropDownHeight;
        internal int FDropDownWidth;
        /// <summary>
        /// Optional handler that can refuse to open the drop-down; CanDropDown passes it a flag
        /// preset to true.
        /// </summary>
        internal TLMDAllowDropEvent FOnCanDropDown;
        internal Borland.Vcl.Classes.TNotifyEvent FOnBeforeDropDown;
        internal Borland.Vcl.Classes.TNotifyEvent FOnDropDownAccept;
        internal Borland.Vcl.Classes.TNotifyEvent FOnDropDownCancel;
        internal Borland.Vcl.Classes.TNotifyEvent FOnDropDown;
        /// <summary>
        /// The child's own window procedure, saved by CreateAndSetup before NewControlProc replaces
        /// it; every message the child gets is passed on through this delegate.
        /// </summary>
        internal Borland.Vcl.Controls.TWndMethod FOldControlProc;
        /// <summary>
        /// When true, Down arrow on a closed combo calls DoDownKey instead of opening the
        /// drop-down.
        /// </summary>
        internal bool FAllowDownKey;
        /// <summary>
        /// csDropDown after construction; csDropDownList turns off typing and the caret and turns
        /// on list-mode painting.
        /// </summary>
        internal ZALNETOR.Vcl.TLMDDropDownStyle FDropDownStyle;
        /// <summary>
        /// The drop-down control; a subclass's CreateControl must assign it, and Destroy frees it.
        /// </summary>
        protected internal Borland.Vcl.Controls.TWinControl FControl;

        /// <summary>
        /// Called only from CreateAndSetup, whose next steps dereference FControl, so an override
        /// must assign it.
        /// </summary>
        protected internal abstract void CreateControl();
        /// <summary>
        /// Backs DroppedDown; it records the flag only and does not show or hide FControl, which is
        /// why Close hides the control itself.
        /// </summary>
        internal void SetBoolean(bool aValue)
        {
            if (aValue != FDroppedDown)
            {
                FDroppedDown = aValue;
            }
        }

        /// <summary>
        /// Backs Style; an unchanged value returns at once, so the caret calls run only on a real
        /// switch.
        /// </summary>
        internal void SetDropDownStyle(ZALNETOR.Vcl.TLMDDropDownStyle aValue)
        {
            if (aValue != FDropDownStyle)
            {
                FDropDownStyle = aValue;
                if (FDropDownStyle == ZALNETOR.Vcl.TLMDDropDownStyle.csDropDownList)
                {
                    EnableKeyInput = false;
                    Caret.Disable();
                    Caret.CanEnable = false;
                }
                else
                {
                    // On leaving list style, CanEnable is set back to true before Enable runs, the
                    // reverse of the order used when disabling.
                    EnableKeyInput = true;
                    Caret.CanEnable = true;
                    Caret.Enable();
                }
            }
        }

        /// <summary>
        /// WM_KEYDOWN. With the drop-down closed, Down arrow (virtual key 40) calls DoDownKey if
        /// AllowDownKey is set and otherwise opens the drop-down, Up arrow (38) calls DoUpKey, and
        /// F4 (115) opens it. With the drop-down open, the message is re-sent to the child with its
        /// original WParam and LParam. The base handler runs in every case.
        /// </summary>
        [Borland.Delphi.System.MessageMethodAttribute(0x0100)]
        public virtual void WMKEYDown(ref Borland.Vcl.Messages.TWMKey Msg)
        {
            if (!DroppedDown)
            {
                switch (Msg.CharCode)
                {
                    case 40:
                        if (AllowDownKey)
                        {
                            DoDownKey();
                        }
                        else
                        {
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
            else
            {
                if (FControl != null)
                {
                    FControl.Perform(Msg.Msg, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.WParam, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.LParam);
                }
            }

            base.WMKeyDown(ref Msg);
        }

        [Borland.Delphi.System.MessageMethodAttribute(0x0104)]
        public virtual void WMSYSKEYDOWN(ref Borland.Vcl.Messages.TWMKey Msg)
        {
            base.WMSysKeyDown(ref Msg);
        }

        /// <summary>
        /// WM_KEYUP. While open, releasing Up or Down arrow calls DoUpKey or DoDownKey; while
        /// closed, the message is re-sent to the child if one exists. The base handler always runs.
        /// </summary>
        [Borland.Delphi.System.MessageMethodAttribute(0x0101)]
        public virtual void WMKEYUP(ref Borland.Vcl.Messages.TWMKey Msg)
        {
            if (DroppedDown)
            {
                ushort a = Msg.CharCode;
                if (a == 38)
                {
                    DoUpKey();
                }
                else if (a == 40)
                {
                    DoDownKey();
                }
            }
            else
            {
                if (FControl != null)
                {
                    FControl.Perform(Msg.Msg, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.WParam, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.LParam);
                }
            }

            base.WMKeyUp(ref Msg);
        }

        /// <summary>
        /// WM_CHAR acts only while open. The child receives the character first; then Enter (13)
        /// closes with accept, and Ctrl+C (3) or Escape (27) closes with cancel.
        /// </summary>
        [Borland.Delphi.System.MessageMethodAttribute(0x0102)]
        public virtual void WMCHAR(ref Borland.Vcl.Messages.TWMKey Msg)
        {
            if (DroppedDown)
            {
                if (FControl != null)
                {
                    FControl.Perform(Msg.Msg, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.WParam, ((Borland.Vcl.Messages.TMessageCracker)Msg).OriginalMessage.LParam);
                }

                switch (Msg.CharCode)
                {
                    case 13:
                        {
                            Close(true);
                        }

                        break;
                    case 3:
                    case 27:
                        {
                            Close(false);
                            // Close(false) has just set FClickHandled to true, so this clears it
                            // again after a keyboard cancel.
                            FClickHandled = false;
                        }

                        break;
                }
            }

            base.WMChar(ref Msg);
        }

        /// <summary>
        /// Losing focus cancels an open drop-down before the base focus handling runs.
        /// </summary>
        [Borland.Delphi.System.MessageMethodAttribute(0x0008)]
        public virtual void WMKillFocus(ref Borland.Vcl.Messages.TWMKillFocus Msg)
        {
            if (DroppedDown)
            {
                Close(false);
            }

            FClickHandled = false;
            base.WMKILLFOCUS(ref Msg);
        }

        /// <summary>
        /// The cancel-mode control message closes the drop-down unless the sender is this edit, the
        /// child, a direct child of the child or the arrow button. Clicks on the combo's own parts
        /// therefore leave it open. Sender is checked for null before Sender.Parent is read. Close
        /// does nothing when the drop-down is not open, so no DroppedDown test is needed here.
        /// </summary>
        [Borland.Delphi.System.MessageMethodAttribute(0xB104)]
        public virtual void CMCancelMode(ref Borland.Vcl.Controls.TCMCancelMode Message)
        {
            if (Message.Sender != null && !object.Equals(Message.Sender, this) && !object.Equals(Message.Sender, FControl) && !object.Equals(Message.Sender.Parent, FControl) && !object.Equals(Message.Sender, CustomButtons[0].Btn))
            {
                Close(false);
                FClickHandled = false;
            }
        }

        /// <summary>
        /// WM_CANCELMODE cancels an open drop-down, then the base handler runs.
        /// </summary>
        [Borland.Delphi.System.MessageMethodAttribute(0x001F)]
        public virtual void WMCancelMode(ref Borland.Vcl.Messages.TWMNoParams Msg)
        {
            if (DroppedDown)
            {
                Close(false);
            }

            base.WMCancelMode(ref Msg);
        }

        /// <summary>
        /// Installed as the child's window procedure by CreateAndSetup; it passes every message
        /// unchanged to the saved original.
        /// </summary>
        protected internal void NewControlProc(ref Borland.Vcl.Messages.TMessage Msg)
        {
            FOldControlProc(ref Msg);
        }

        /// <summary>
        /// List mode is on only for the csDropDownList style.
        /// </summary>
        protected internal override bool GetListMode()
        {
            bool a = FDropDownStyle == ZALNETOR.Vcl.TLMDDropDownStyle.csDropDownList;
            return a;
        }

        /// <summary>
        /// Paints only in list style with focus; all other cases return without drawing. The
        /// rectangle shrinks 1 pixel per side, so (0,0,100,20) becomes (1,1,99,19). It is then
        /// filled with solid light grey, and a focus rectangle is drawn on the same area.
        /// </summary>
        protected internal override void DrawSpecialTextBackground(Borland.Vcl.Graphics.TCanvas aCanvas, Borland.Vcl.Types.TRect aRect)
        {
            if (Style != ZALNETOR.Vcl.TLMDDropDownStyle.csDropDownList || !Focused())
            {
                return;
            }

            Borland.Vcl.Units.Windows.InflateRect(ref aRect, -1, -1);
            aCanvas.Brush.Color = (Borland.Vcl.Graphics.TColor)0xC0C0C0;
            aCanvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
            aCanvas.FillRect(aRect);
            aCanvas.DrawFocusRect(aRect);
        }

        /// <summary>
        /// The order matters. The child is created, hidden and parented to this edit, and its
        /// current WindowProc is saved before NewControlProc replaces it; reversing the last two
        /// steps would make NewControlProc call itself. ModifyControl runs last, once the child is
        /// fully hooked.
        /// </summary>
        protected internal void CreateAndSetup()
        {
            CreateControl();
            FControl.Visible = false;
            FControl.Parent = this;
            FOldControlProc = FControl.WindowProc;
            FControl.WindowProc = new Borland.Vcl.Controls.TWndMethod(NewControlProc);
            ModifyControl();
        }

        /// <summary>
        /// A mouse press on the edit while open cancels the drop-down before base mouse handling.
        /// </summary>
        protected internal override void MouseDown(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
        {
            if (DroppedDown)
            {
                Close(false);
                FClickHandled = false;
            }

            base.MouseDown(Button, Shift, X, Y);
        }

        protected internal override void MouseUp(Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
        {
            base.MouseUp(Button, Shift, X, Y);
        }

        protected internal override void MouseEnter()
        {
            base.MouseEnter();
        }

        protected internal void DoBtnMouseUp(object Sender, Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
        {
        }

        /// <summary>
        /// Wired to the arrow button's OnMouseDown; it cancels an open drop-down, and the button's
        /// OnClick then runs DoDropDownClick separately.
        /// </summary>
        protected internal void DoBtnMouseDown(object Sender, Borland.Vcl.Controls.TMouseButton Button, Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
        {
            if (FDroppedDown)
            {
                Close(false);
            }
        }

        /// <summary>
        /// Raises OnDropDown when a handler is assigned; like the other virtual hooks below, a
        /// subclass can override it.
        /// </summary>
        protected internal virtual void DropDown()
        {
            if (FOnDropDown != null)
            {
                FOnDropDown(this);
            }
        }

        /// <summary>
        /// After base theme handling, copies the combo's CtlXP setting onto the arrow button so
        /// both match.
        /// </summary>
        protected internal override void DoThemeChanged()
        {
            base.DoThemeChanged();
            CustomButtons[0].Btn.CtlXP = CtlXP;
        }

        protected internal virtual void ModifyControl()
        {
        }

        protected internal virtual void ReModifyControl()
        {
        }

        /// <summary>
        /// Returns true unless the OnAllowDropDown handler clears the flag it receives by
        /// reference; with no handler the answer is always true.
        /// </summary>
        protected internal virtual bool CanDropDown()
        {
            bool a = true;
            if (FOnCanDropDown != null)
            {
                FOnCanDropDown(this, ref a);
            }

            return a;
        }

        protected internal virtual void DisplayControl()
        {
        }

        protected internal virtual void BeforeDropDown()
        {
            if (FOnBeforeDropDown != null)
            {
                FOnBeforeDropDown(this);
            }
        }

        protected internal virtual void Cancel()
        {
            if (FOnDropDownCancel != null)
            {
                FOnDropDownCancel(this);
            }
        }

        /// <summary>
        /// Called from Close only when it closes with accept; the matching Cancel runs on every
        /// other close.
        /// </summary>
        protected internal virtual void Accept()
        {
            if (FOnDropDownAccept != null)
            {
                FOnDropDownAccept(this);
            }
        }

        protected internal override void Loaded()
        {
            base.Loaded();
        }

        /// <summary>
        /// Backs the Control property; a subclass can override it to return another control.
        /// </summary>
        protected internal virtual Borland.Vcl.Controls.TWinControl GetControl()
        {
            Borland.Vcl.Controls.TWinControl a = FControl;
            return a;
        }

        protected internal virtual void DoDownKey()
        {
        }

        protected internal virtual void DoUpKey()
        {
        }

        protected internal bool AllowDownKey
        {
            get
            {
                bool Result = FAllowDownKey;
                return Result;
            }

            set
            {
                FAllowDownKey = value;
            }
        }

        protected internal ZALNETOR.Vcl.TLMDDropDownStyle Style
        {
            get
            {
                ZALNETOR.Vcl.TLMDDropDownStyle Result = FDropDownStyle;
                return Result;
            }

            set
            {
                SetDropDownStyle(value);
            }
        }

        /// <summary>
        /// Adds exactly one custom button, the one index 0 refers to throughout this class. The
        /// button-style change is wrapped in BeginUpdate and EndUpdate(false). The button is then
        /// configured directly, and its click, mouse-down and mouse-up events are wired to this
        /// class's handlers. Both drop-down sizes start at 0.
        /// </summary>
        public TLMDCustomExtCombo(System.ComponentModel.Component aOwner) : base(aOwner)
        {
            FClickHandled = false;
            FDropDownStyle = ZALNETOR.Vcl.TLMDDropDownStyle.csDropDown;
            CustomButtons.Add();
            base.BeginUpdate();
            CustomButtonsStyle = TLMDUserButtonStyle.bsDDArrow;
            EndUpdate(false);
            CustomButtons[0].Btn.Style = TLMDUserButtonStyle.bsDDArrow;
            CustomButtons[0].Btn.CtlXP = FXP;
            CustomButtons[0].Btn.ButtonLayout.Arrow = true;
            CustomButtons[0].Btn.ButtonLayout.ArrowSize = ZALNETOR.Vcl.TLMDDDArrowSize.asNormal2;
            CustomButtons[0].Btn.ButtonLayout.ArrowIndent = 0;
            CustomButtons[0].Btn.set_OnClick(new Borland.Vcl.Classes.TNotifyEvent(DoDropDownClick));
            CustomButtons[0].Btn.set_OnMouseDown(new Borland.Vcl.Controls.TMouseEvent(DoBtnMouseDown));
            CustomButtons[0].Btn.set_OnMouseUp(new Borland.Vcl.Controls.TMouseEvent(DoBtnMouseUp));
            FDropDownWidth = 0;
            FDropDownHeight = 0;
        }

        /// <summary>
        /// The Disposed_ guard makes repeated calls do nothing. FreeAndNil takes an object by
        /// reference, so FControl is copied into an object variable and the nil result is copied
        /// back before base destruction.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                System.Object a = FControl;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref a);
                FControl = a as Borland.Vcl.Controls.TWinControl;
                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Passes null as the sender to DoDropDownClick, where the keyboard paths pass this.
        /// </summary>
        public virtual void Open()
        {
            DoDropDownClick(null);
        }

        /// <summary>
        /// Does nothing unless the drop-down is open, and expects FControl to be assigned by then.
        /// Focus returns to the edit before Accept or Cancel fires.
        /// </summary>
        public void Close([System.Runtime.InteropServices.DefaultParameterValue(false)] bool acc)
        {
            if (DroppedDown)
            {
                if (!acc)
                {
                    FClickHandled = true;
                }

                this.SetFocus();
                if (acc)
                {
                    Accept();
                }
                else
                {
                    Cancel();
                }

                // Flags hide the window without activating it or changing its Z order, position or
                // size; Visible is then set false so the VCL state matches.
                Borland.Vcl.Units.Windows.SetWindowPos(FControl.Handle, System.IntPtr.Zero, 0, 0, 0, 0, 0x0080 | 0x0010 | 0x0004 | 0x0002 | 0x0001);
                FControl.Visible = false;
                DroppedDown = false;
                // Mouse capture is released only when this edit holds it, so capture held by
                // another window is left alone.
                if (Borland.Vcl.Units.Windows.GetCapture() == Handle)
                {
                    Borland.Vcl.Units.Windows.ReleaseCapture();
                }
            }
        }

        public virtual void Init()
        {
        }

        /// <summary>
        /// Hidden from the designer; setting it only changes the flag through SetBoolean.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool DroppedDown
        {
            get
            {
                bool Result = FDroppedDown;
                return Result;
            }

            set
            {
                SetBoolean(value);
            }
        }

        [System.ComponentModel.Browsable(false)]
        public Borland.Vcl.Controls.TWinControl Control
        {
            get
            {
                Borland.Vcl.Controls.TWinControl Result = GetControl();
                return Result;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int DropDownWidth
        {
            get
            {
                int Result = FDropDownWidth;
                return Result;
            }

            set
            {
                FDropDownWidth = value;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int DropDownHeight
        {
            get
            {
                int Result = FDropDownHeight;
                return Result;
            }

            set
            {
                FDropDownHeight = value;
            }
        }

        /// <summary>
        /// Redeclared to give the designer a default of bsDDArrow, the style the constructor sets;
        /// reads and writes go straight to the base property.
        /// </summary>
        [System.ComponentModel.DefaultValue(ZALNETOR.Vcl.TLMDUserButtonStyle.bsDDArrow)]
        [System.ComponentModel.Browsable(true)]
        public new ZALNETOR.Vcl.TLMDUserButtonStyle CustomButtonsStyle
        {
            get
            {
                ZALNETOR.Vcl.TLMDUserButtonStyle Result = base.CustomButtonsStyle;
                return Result;
            }

            set
            {
                base.CustomButtonsStyle = value;
            }
        }

        /// <summary>
        /// Redeclared to give the designer a default of 16; reads and writes go straight to the
        /// base property.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(16)]
        public new int CustomButtonWidth
        {
            get
            {
                int Result = base.CustomButtonWidth;
                return Result;
            }

            set
            {
                base.CustomButtonWidth = value;
            }
        }

        /// <summary>
        /// The handler accessors are marked Synchronized, so each get and set locks this instance
        /// while it runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnDropDown()
        {
            Borland.Vcl.Classes.TNotifyEvent Result = FOnDropDown;
            return Result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDropDown(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnDropDown = Value;
        }

        /// <summary>
        /// The add accessor calls the setter, so adding a handler replaces the stored one; only one
        /// handler is held at a time.
        /// </summary>
        public event Borland.Vcl.Classes.TNotifyEvent OnDropDown { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add { set_OnDropDown(value); } 
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public ZALNETOR.Vcl.TLMDAllowDropEvent get_OnAllowDropDown()
        {
            ZALNETOR.Vcl.TLMDAllowDropEvent Result = FOnCanDropDown;
            return Result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnAllowDropDown(ZALNETOR.Vcl.TLMDAllowDropEvent Value)
        {
            FOnCanDropDown = Value;
        }

        public event ZALNETOR.Vcl.TLMDAllowDropEvent OnAllowDropDown { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add { set_OnAllowDropDown(value); } 
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnBeforeDropDown()
        {
            Borland.Vcl.Classes.TNotifyEvent Result = FOnBeforeDropDown;
            return Result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnBeforeDropDown(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnBeforeDropDown = Value;
        }

        public event Borland.Vcl.Classes.TNotifyEvent OnBeforeDropDown { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add { set_OnBeforeDropDown(value); } 
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnDropDownAccept()
        {
            Borland.Vcl.Classes.TNotifyEvent Result = FOnDropDownAccept;
            return Result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDropDownAccept(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnDropDownAccept = Value;
        }

        public event Borland.Vcl.Classes.TNotifyEvent OnDropDownAccept { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add { set_OnDropDownAccept(value); } 
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnDropDownCancel()
        {
            Borland.Vcl.Classes.TNotifyEvent Result = FOnDropDownCancel;
            return Result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnDropDownCancel(Borland.Vcl.Classes.TNotifyEvent Value)
        {
            FOnDropDownCancel = Value;
        }

        public event Borland.Vcl.Classes.TNotifyEvent OnDropDownCancel { 
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add { set_OnDropDownCancel(value); } 
        }

        /// <summary>
        /// Makes sure the class constructor of the ZALNETORCustomExtCombo unit type has run before
        /// this type is first used.
        /// </summary>
        static TLMDCustomExtCombo()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORCustomExtCombo).TypeHandle);
        }
    }
}
