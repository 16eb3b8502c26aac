/*
 * Keeps a speed button placed beside a windowed control and moves the two together. Setting
 * Control sends CM_LMDDOCKED to ask whether the control is already docked, registers for free
 * notification and calls DockControl. DockControl replaces the control's window procedure with
 * OwnWndProc through a MakeObjectInstance thunk, then positions the button with AdjustToControl.
 * After that, the control's move, size, show, enable and destroy messages reach OwnWndProc, and
 * the button's own bound changes reach AdjustToButton through BoundsChange. The shared FChanging
 * flag stops one side's move from bouncing back through the other.
 */
using System;
using System.ComponentModel;
using Borland.Vcl;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORDockSpeedButton;
using ZALNETOR.Vcl.ZALNETORCustomSpeedButton;
using ZALNETOR.Vcl.ZALNETORCustomControl;
using ZALNETOR.Vcl.ZALNETORButtonBase;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.Types;
using Windows = Borland.Vcl.Windows;
using Types = Borland.Vcl.Types;
using SysUtils = Borland.Vcl.SysUtils;
using WinUtils = Borland.Vcl.WinUtils;

namespace ZALNETOR.Vcl.ZALNETORDockSpeedButton
{
    public partial class TLMDDockSpeedButton : TLMDCustomSpeedButton
    {
        /// <summary>
        /// When true, the side of the button that touches the control takes the control's length:
        /// its width for top or bottom docking, its height for left or right docking; otherwise the
        /// button keeps its own size.
        /// </summary>
        internal bool FAdjustSize;
        /// <summary>
        /// Reentrancy guard set while either adjust method is repositioning, so the move it causes
        /// on the other side does not trigger a move back.
        /// </summary>
        internal bool FChanging;
        /// <summary>
        /// Docked has no effect without a control, because HasControl needs both.
        /// </summary>
        internal bool FDocked;
        /// <summary>
        /// While true, OwnWndProc skips all handling. It is set during RestoreWndProc, and for good
        /// once the control is destroyed while the button itself is being destroyed.
        /// </summary>
        internal bool FDestroying;
        /// <summary>
        /// When true, moving or resizing the button moves the docked control to match, through
        /// BoundsChange.
        /// </summary>
        internal bool FReflect;
        internal TWinControl FControl;            // only one control can be docked

        internal ZALNETOR.Vcl.ZALNETORClass.TLMDDockPosition FPosition;
        internal int FMargin;
        /// <summary>
        /// Thunk from MakeObjectInstance that routes the control's window messages to OwnWndProc;
        /// created in the constructor and freed in Destroy.
        /// </summary>
        internal Borland.Vcl.Windows.TFNWndProc FWndProc;
        /// <summary>
        /// Window procedure the control had before subclassing; zero means not subclassed, which
        /// InitWndProc uses to avoid installing twice.
        /// </summary>
        internal IntPtr FWndProcOld;

        /// <summary>
        /// Index 0 is AdjustDockedSize, 1 is Docked and 2 is ReflectOwnChanges; each branch acts
        /// only when the value actually changes.
        /// </summary>
        internal void SetBoolean(int Index, bool aValue)
        {
            switch (Index)
            {
                case 0:
                    if (FAdjustSize != aValue)
                    {
                        FAdjustSize = aValue;
                        if (HasControl())
                            AdjustToControl();
                    }
                    break;
                case 1:
                    if (aValue != FDocked)
                    {
                        FDocked = aValue;
                        // Docking again reinstalls the window procedure and repositions the
                        // button. Undocking with a control still assigned only restores the old
                        // procedure and keeps FControl, so setting Docked back to true can
                        // reattach it.
                        if (HasControl())
                            DockControl();
                        else
                            if (FControl != null)
                                RestoreWndProc();
                    }
                    break;
                case 2:
                    if (aValue != FReflect)
                    {
                        FReflect = aValue;
                        // Only switching reflection on pulls the control to the button; switching
                        // it off leaves both where they are.
                        if (FReflect && HasControl())
                            AdjustToButton();
                    }
                    break;
            }
        }

        internal void SetControl(TWinControl aValue)
        {
            if (System.Object.Equals(aValue, FControl) == false)
            {
                // The previous control's window procedure is restored before the field is
                // overwritten, while its handle is still reachable through FControl.
                RestoreWndProc();
                FControl = aValue;
                if (FControl != null)
                {
                    // OwnWndProc answers this message with a nonzero result, so a nonzero reply is
                    // treated as the control already being docked.
                    Int32 i = Borland.Vcl.Windows.Unit.SendMessage(FControl.Handle, ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDDOCKED, 0, 0);
                    if (i != 0)
                    {
                        Component OnZALNETORError = null;

                        Component Inst = FControl;
                        // FControl is cleared before the error is reported, so the button is left
                        // without a control.
                        FControl = null;
                        ZALNETOR.Vcl.ZALNETORBase.Unit.ZALNETORRaiseDockError(OnZALNETORError, Inst);

                    }
                    else
                    {
                        // FreeNotification makes Notification call SetControl(null) when the
                        // control is freed, so the field does not keep a reference to a freed
                        // control.
                        FControl.FreeNotification(this);
                        DockControl();

                    }
                }
            }
        }

        internal void SetMargin(int aValue)
        {
            if (FMargin != aValue)
            {
                FMargin = aValue;
                if (HasControl())
                    AdjustToControl();
            }
        }

        internal void SetPosition(TLMDDockPosition aValue)
        {
            if (FPosition != aValue)
            {
                FPosition = aValue;
                if (HasControl())
                    AdjustToControl();
            }
        }

        /// <summary>
        /// Places the button beside the control. R is built from Left, Top, Width and Height, so
        /// R.Right holds the control's width and R.Bottom its height, not its edges. Example:
        /// control at 100,50 sized 80x20, dpRight, Margin 1, AdjustSize true, button 22 wide. Then
        /// w=22, h=20, and the button goes to 100+80+1=181, top 50.
        /// </summary>
        internal void AdjustToControl()
        {
            TWinControl C;
            int h = 0;
            int w = 0;

            // Skipped while a reposition is already underway or before the control has a window
            // handle.
            if ((FChanging == false) && (FControl != null) && FControl.HandleAllocated())
            {
                C = FControl;
                TRect R = Types.Unit.Rect(C.Left, C.Top, C.Width, C.Height);
                // Aligned controls are laid out by their parent, so the button is not moved for
                // them.
                if (FControl.Align == TAlign.alNone)
                    try
                    {
                        FChanging = true;
                        // First pick the button size: the axis that touches the control follows it
                        // when FAdjustSize is set.
                        switch (FPosition)
                        {
                            case TLMDDockPosition.dpTop:
                            case TLMDDockPosition.dpBottom:
                                h = Height;
                                if (FAdjustSize)
                                    w = R.Right;
                                else
                                    w = Width;
                                break;
                            case TLMDDockPosition.dpLeft:
                            case TLMDDockPosition.dpRight:
                                w = Width;
                                if (FAdjustSize)
                                    h = R.Bottom;
                                else
                                    h = Height;
                                break;
                        }
                        // Then place the button on the chosen side, FMargin pixels away from the
                        // control.
                        switch (FPosition)
                        {
                            case TLMDDockPosition.dpLeft:
                                SetBounds(R.Left - w - FMargin, R.Top, w, h);
                                break;
                            case TLMDDockPosition.dpRight:
                                SetBounds(R.Left + R.Right + FMargin, R.Top, w, h);
                                break;
                            case TLMDDockPosition.dpTop:
                                SetBounds(R.Left, R.Top - h - FMargin, w, h);
                                break;
                            case TLMDDockPosition.dpBottom:
                                SetBounds(R.Left, R.Top + R.Bottom + FMargin, w, h);
                                break;
                        }
                    }
                    finally
                    {
                        FChanging = false;
                    }
            }
        }

        /// <summary>
        /// Mirror of AdjustToControl, moving the control next to the button. For a button docked on
        /// the control's left, the control goes to the button's right edge plus the margin. Needs
        /// FControl non-null, which callers ensure through HasControl. Example: button at 181,50
        /// sized 22x20, dpRight, control 80 wide; the control goes to 181-80-1=100, top 50.
        /// </summary>
        internal void AdjustToButton()
        {
            int h = 0;
            int w = 0;

            if ((FChanging == false) && (FControl.Align == TAlign.alNone))
                try
                {
                    TRect R;
                    FChanging = true;
                    switch (FPosition)
                    {
                        case TLMDDockPosition.dpTop:
                        case TLMDDockPosition.dpBottom:
                            h = FControl.Height;
                            if (FAdjustSize)
                                w = Width;
                            else
                                w = FControl.Width;
                            break;
                        case TLMDDockPosition.dpLeft:
                        case TLMDDockPosition.dpRight:
                            w = FControl.Width;
                            if (FAdjustSize)
                                h = Height;
                            else
                                h = FControl.Height;
                            break;
                    }
                    // BoundsRect holds real edges, unlike the width-and-height rect used in
                    // AdjustToControl.
                    R = BoundsRect;
                    switch (FPosition)
                    {
                        case TLMDDockPosition.dpLeft:
                            FControl.SetBounds(R.Right + Margin, R.Top, w, h);
                            break;
                        case TLMDDockPosition.dpRight:
                            FControl.SetBounds(R.Left - w - FMargin, R.Top, w, h);
                            break;
                        case TLMDDockPosition.dpTop:
                            FControl.SetBounds(R.Left, R.Bottom + FMargin, w, h);
                            break;
                        case TLMDDockPosition.dpBottom:
                            FControl.SetBounds(R.Left, R.Top - h - FMargin, w, h);
                            break;
                    }
                }
                finally
                {
                    FChanging = false;
                }
        }

        /// <summary>
        /// Subclasses the control only once. HandleNeeded creates the handle first, so the window
        /// procedure can be read and replaced.
        /// </summary>
        internal void InitWndProc()
        {
            if (HasControl() && (FWndProcOld == IntPtr.Zero))
                try
                {
                    FControl.HandleNeeded();
                    IntPtr i = (IntPtr)Windows.Unit.GetWindowLong(FControl.Handle, Windows.Unit.GWL_WNDPROC);
                    
                    // The old procedure is saved before it is replaced, so OwnWndProc can forward
                    // messages and RestoreWndProc can put it back.
                    FWndProcOld = i;
                    Windows.Unit.SetWindowLong((uint)FControl.Handle, Windows.Unit.GWL_WNDPROC, FWndProc);
                }
                catch (Exception e)
                {
                    // On any failure the partial subclassing is undone.
                    RestoreWndProc();
                }

        }

        /// <summary>
        /// FDestroying stays true across the swap, so OwnWndProc handles no message sent meanwhile.
        /// FWndProcOld is cleared even when the handle is gone, so a later InitWndProc can subclass
        /// again.
        /// </summary>
        internal void RestoreWndProc()
        {
            FDestroying = true;
            try
            {
                if ((FWndProcOld != IntPtr.Zero) && (FControl != null) && FControl.HandleAllocated())
                    Windows.Unit.SetWindowLong(FControl.Handle, Windows.Unit.GWL_WNDPROC, (int)FWndProcOld);
                FWndProcOld = IntPtr.Zero;
            }
            finally
            {
                FDestroying = false;
            }
        }

        internal bool HasControl()
        {
            return (FDocked && (FControl != null));
        }

        /// <summary>
        /// Reader for the streamed AdjustSize value registered in DefineProperties.
        /// </summary>
        internal void ReadIdent(TReader Reader)
        {
            FAdjustSize = Reader.ReadBoolean();
        }

        protected internal override void BoundsChange(TLMDBoundsChangeStates State)
        {
            base.BoundsChange(State);
            // This is the path by which moving the button drags the control along.
            if (FReflect && HasControl())
                AdjustToButton();
        }

        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);
            // Reads a stored AdjustSize entry into FAdjustSize. No writer is given and the data
            // flag is false, so the entry is read but never written.
            Filer.DefineProperty("AdjustSize", ReadIdent, null, false);
        }

        protected internal override void Paint()
        {
            // Requests the default glyph when a non-custom glyph kind has no bitmap yet.
            if (GlyphKind != TLMDGlyphKind.gkCustom && Glyph.Empty) RequestDefaultGlyph();
            base.Paint();
        }

        /// <summary>
        /// Does nothing while the component is loading; Loaded calls it again once streaming is
        /// done. FChanging is cleared before subclassing and positioning.
        /// </summary>
        protected internal void DockControl()
        {
            if (HasControl() && ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0))
            {
                FChanging = false;
                InitWndProc();
                AdjustToControl();
            }
        }

        protected internal override void Loaded()
        {
            base.Loaded();
            DockControl();
        }

        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseDown(Button, Shift, X, Y);
            try
            {
                // Clicking the button moves focus to the docked control if it is visible. A
                // failing SetFocus is turned into a silent Abort.
                if (HasControl() && (FControl.Visible == true))
                    FControl.SetFocus();
            }
            catch (Exception)
            {
                SysUtils.Unit.Abort();
            }
        }

        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // Drops the control when it is freed, going through SetControl so the window procedure
            // is restored first.
            if (System.Object.Equals(AComponent, FControl) && (Operation == TOperation.opRemove))
                SetControl(null);
        }

        /// <summary>
        /// Replacement window procedure for the docked control. The saved procedure runs first so
        /// the control behaves as before, then the button reacts.
        /// </summary>
        protected internal void OwnWndProc(ref TMessage Message)
        {
            if (FDestroying == false)
            {
                if (FWndProcOld != IntPtr.Zero)
                    Message.Result = Windows.Unit.CallWindowProc(FWndProcOld, (uint)FControl.Handle, (uint)Message.Msg, Message.WParam, Message.LParam);
                switch (Message.Msg)
                {
                    case ZALNETOR.Vcl.ZALNETORClass.Unit.CM_LMDDOCKED:
                        // Replaces the control's own result, so a SetControl call that sends this
                        // message gets a nonzero reply.
                        Message.Result = (IntPtr)9999;
                        break;
                    case Borland.Vcl.Messages.Unit.WM_ENABLE:
                        TWMEnable E = new TWMEnable(Message);
                        // The button's enabled state follows the control's.
                        Enabled = E.Enabled;
                        break;
                    case Borland.Vcl.Messages.Unit.WM_DESTROY:
                        RestoreWndProc();
                        // If the button is alive, it forgets the control. If the button is itself
                        // being destroyed, it ignores all further messages.
                        if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0)
                            FControl = null;
                        else
                            FDestroying = true;
                        break;
                    case Borland.Vcl.Messages.Unit.WM_SIZE:
                    case Borland.Vcl.Messages.Unit.WM_MOVE:
                        // The button follows the control; FChanging blocks this while
                        // AdjustToButton is the one moving the control.
                        AdjustToControl();
                        break;
                    case Borland.Vcl.Messages.Unit.WM_SHOWWINDOW:
                        // At design time the button's visibility is left alone.
                        if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
                        {
                            TWMShowWindow Msg = new TWMShowWindow(Message);
                            if (Msg.Show == (Borland.Delphi.System.LongBool)0)
                                Visible = false;
                            else if (Visible == false)
                            {
                                // The button is repositioned before it is shown, so it appears in
                                // the right place.
                                AdjustToControl();
                                Visible = true;
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Defaults: docked on the right with a 1 pixel gap, size following the control, reflection
        /// on. The thunk is made here so it lives as long as the button.
        /// </summary>
        public TLMDDockSpeedButton(Component AOwner) : base(AOwner)
        {
            FAdjustSize = true;
            FDocked = true;
            FMargin = 1;
            FPosition = TLMDDockPosition.dpRight;
            FReflect = true;
            FChanging = false;
            FWndProcOld = IntPtr.Zero;
            FWndProc = WinUtils.Unit.MakeObjectInstance((Borland.Vcl.Controls.TWndMethod)this.OwnWndProc);

            FGlyphKind = TLMDGlyphKind.gkCustom;
            Width = 22;
            Height = 22;
        }
        /// <summary>
        /// Restores the control's window procedure before the thunk is freed, so the control is not
        /// left calling into freed memory. The Disposed_ guard makes repeated calls do nothing.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                RestoreWndProc();
                FControl = null;
                WinUtils.Unit.FreeObjectInstance(FWndProc);
                FWndProc = null;

                base.Destroy();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Style and ButtonStyle forward to the base class; stored_Style forwards the base class's
        /// streaming decision.
        /// </summary>
        public TLMDUserButtonStyle Style { get { return base.Style; } set { base.Style = value; } }
        public bool stored_Style()
        {
            return base.stored_Style();
        }

        [DefaultValueAttribute((short)-1), Browsable(true)]
        public bool AdjustDockedSize { get { return FAdjustSize; } set { SetBoolean(0, value); } }

        [Browsable(true), DefaultValueAttribute((short)1)]
        public ZALNETOR.Vcl.ZALNETORButtonBase.TLMDUserButtonStyle ButtonStyle { get { return base.ButtonStyle; } set { base.ButtonStyle = value; } }

        /// <summary>
        /// Assignment goes through SetControl, which rejects a control that answers CM_LMDDOCKED
        /// with a nonzero result.
        /// </summary>
        [Browsable(true)]
        public TWinControl Control { get { return FControl; } set { SetControl(value); } }

        [DefaultValueAttribute((short)-1), Browsable(true)]
        public bool Docked { get { return FDocked; } set { SetBoolean(1, value); } }

        [DefaultValueAttribute((short)1), Browsable(true)]
        public TLMDGlyphKind GlyphKind { get { return base.GlyphKind; } set { base.GlyphKind = value; } }

        [DefaultValue(1), Browsable(true)]
        public int Margin { get { return FMargin; } set { SetMargin(value); } }

        [Browsable(true), DefaultValueAttribute((short)2)]
        public ZALNETOR.Vcl.ZALNETORClass.TLMDDockPosition Position { get { return FPosition; } set { SetPosition(value); } }

        [DefaultValueAttribute((short)-1), Browsable(true)]
        public bool ReflectOwnChanges { get { return FReflect; } set { SetBoolean(2, value); } }
    }
}
