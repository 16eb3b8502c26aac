/*
 * Keeps a small button attached to one side of another windowed control by hooking that control's
 * window procedure, so that moving, resizing, hiding, enabling or recreating the control makes the
 * button follow it. Property setters change the state and then call DockControl, AdjustToControl
 * or AdjustToButton. OwnWndProc forwards each control message to the saved procedure and then
 * reacts to it. With ReflectOwnChanges on, BoundsChange moves the control when the button itself
 * is moved. The FChanging flag breaks the loop this creates, because each side's SetBounds raises
 * a move event on the other side.
 */
namespace ZALNETOR.Vcl.ZALNETORDockButton
{
    using Borland.Delphi;
    using Borland.Delphi.System;
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Types;
    using Borland.Vcl.Windows;
    using Borland.Vcl.WinUtils;
    using ZALNETOR.Vcl.ZALNETORBase;
    using ZALNETOR.Vcl.ZALNETORButtonBase;
    using ZALNETOR.Vcl.ZALNETORClass;
    using ZALNETOR.Vcl.ZALNETORCustomButton;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;

    public partial class TLMDDockButton : TLMDCustomButton
    {
        private const int CM_REDOCK = 0xB066;
        private const int CM_ISDOCKED = 0xB0D2;
        private const int WM_DESTROY = 0x0002;
        private const int WM_MOVE = 0x0003;
        private const int WM_SIZE = 0x0005;
        private const int WM_ENABLE = 0x000A;
        private const int WM_SHOWWINDOW = 0x0018;

        /// <summary>
        /// FChanging is true while one side is being repositioned, so the move event it triggers on
        /// the other side is ignored rather than bounced back.
        /// </summary>
        internal bool FAdjustSize;
        internal bool FChanging;
        internal bool FDocked;
        internal bool FDestroying;
        internal bool FReflect;
        internal TWinControl FControl;
        internal TLMDDockPosition FPosition;
        internal int FMargin;
        /// <summary>
        /// This is the control's own window procedure, saved when the hook is installed. It is null
        /// whenever no hook is active.
        /// </summary>
        internal TWndMethod FWndProcOld;

        internal void SetBoolean(int Index, bool aValue)
        {
            // Index 0 is AdjustDockedSize, 1 is Docked and 2 is ReflectOwnChanges, as the property
            // setters pass them.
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
                        // Turning Docked off leaves HasControl false while FControl is still set,
                        // so that case only removes the hook and keeps the control reference.
                        if (HasControl())
                            DockControl();
                        else if (FControl != null)
                            RestoreWndProc();
                    }
                    break;
                case 2:
                    if (aValue != FReflect)
                    {
                        FReflect = aValue;
                        if (FReflect && HasControl())
                            AdjustToButton();
                    }
                    break;
            }
        }

        internal void SetControl(TWinControl aValue)
        {
            // Refusing this stops the button from docking to itself. The old control is unhooked
            // before FControl is replaced.
            if (aValue != FControl && aValue != this)
            {
                RestoreWndProc();
                FControl = aValue;
                if (FControl != null)
                {
                    // A nonzero answer comes from another dock button's OwnWndProc already hooking
                    // this control, so a second hook is refused.
                    if (Borland.Vcl.Windows.Unit.SendMessage(FControl.Handle, (uint)CM_ISDOCKED, 0, 0) != 0)
                    {
                        TWinControl dockedControl = FControl;
                        // FControl is cleared before raising the error, so the button keeps no
                        // reference to the control it could not dock.
                        FControl = null;
                        ZALNETOR.Vcl.ZALNETORBase.Unit.ZALNETORRaiseDockError(null, dockedControl);
                    }
                    else
                    {
                        // FreeNotification makes Notification run when the control is freed, and
                        // Notification then clears FControl through SetControl(null).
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
        /// Moves the button next to the control. Along the docked edge it takes the control's
        /// length when AdjustDockedSize is on, and across that edge it keeps its own size. Example
        /// for dpRight: a control at (100,40) that is 120x21, with margin 1, a 22x22 button and
        /// AdjustDockedSize on, gives newWidth 22, newHeight 21 and bounds (221,40,22,21).
        /// </summary>
        internal void AdjustToControl()
        {
            if (FChanging || FControl == null || !FControl.HandleAllocated())
                return;

            int controlLeft = FControl.Left;
            int controlTop = FControl.Top;
            int controlWidth = FControl.Width;
            int controlHeight = FControl.Height;

            // An aligned control is placed by its parent, so the button does not follow it.
            if (FControl.Align != TAlign.alNone)
                return;

            FChanging = true;
            try
            {
                int newWidth = 0;
                int newHeight = 0;
                switch (FPosition)
                {
                    case TLMDDockPosition.dpBottom:
                    case TLMDDockPosition.dpTop:
                        newHeight = Height;
                        newWidth = FAdjustSize ? controlWidth : Width;
                        break;
                    case TLMDDockPosition.dpLeft:
                    case TLMDDockPosition.dpRight:
                        newWidth = Width;
                        newHeight = FAdjustSize ? controlHeight : Height;
                        break;
                }

                switch (FPosition)
                {
                    case TLMDDockPosition.dpLeft:
                        SetBounds(controlLeft - newWidth - FMargin, controlTop, newWidth, newHeight);
                        break;
                    case TLMDDockPosition.dpRight:
                        SetBounds(controlLeft + controlWidth + FMargin, controlTop, newWidth, newHeight);
                        break;
                    case TLMDDockPosition.dpTop:
                        // For dpTop, the same control and button give a height of 22 and a width
                        // of 120, with top 40-22-1=17.
                        SetBounds(controlLeft, controlTop - newHeight - FMargin, newWidth, newHeight);
                        break;
                    case TLMDDockPosition.dpBottom:
                        SetBounds(controlLeft, controlTop + controlHeight + FMargin, newWidth, newHeight);
                        break;
                }
            }
            finally
            {
                FChanging = false;
            }
        }

        /// <summary>
        /// Mirrors AdjustToControl by moving the control next to the button. Callers check
        /// HasControl first, because FControl is read without a null check. Example for dpRight: a
        /// button whose BoundsRect.Left is 221 with a control width of 120 and margin 1 sets the
        /// control's left to 221-120-1=100.
        /// </summary>
        internal void AdjustToButton()
        {
            if (FChanging || FControl.Align != TAlign.alNone)
                return;

            FChanging = true;
            try
            {
                int newWidth = 0;
                int newHeight = 0;
                switch (FPosition)
                {
                    case TLMDDockPosition.dpBottom:
                    case TLMDDockPosition.dpTop:
                        newHeight = FControl.Height;
                        newWidth = FAdjustSize ? Width : FControl.Width;
                        break;
                    case TLMDDockPosition.dpLeft:
                    case TLMDDockPosition.dpRight:
                        newWidth = FControl.Width;
                        newHeight = FAdjustSize ? Height : FControl.Height;
                        break;
                }

                TRect buttonRect = BoundsRect;
                switch (FPosition)
                {
                    case TLMDDockPosition.dpLeft:
                        FControl.SetBounds(buttonRect.Right + FMargin, buttonRect.Top, newWidth, newHeight);
                        break;
                    case TLMDDockPosition.dpRight:
                        FControl.SetBounds(buttonRect.Left - newWidth - FMargin, buttonRect.Top, newWidth, newHeight);
                        break;
                    case TLMDDockPosition.dpTop:
                        FControl.SetBounds(buttonRect.Left, buttonRect.Bottom + FMargin, newWidth, newHeight);
                        break;
                    case TLMDDockPosition.dpBottom:
                        FControl.SetBounds(buttonRect.Left, buttonRect.Top - newHeight - FMargin, newWidth, newHeight);
                        break;
                }
            }
            finally
            {
                FChanging = false;
            }
        }

        internal void InitWndProc()
        {
            // The null check on FWndProcOld stops a second hook, which would save OwnWndProc as
            // the old procedure and then call itself.
            if (HasControl() && FWndProcOld == null)
            {
                try
                {
                    // The control's handle is made first so the hook is installed on a live
                    // window. If that fails, any partial hook is undone.
                    FControl.HandleNeeded();
                    FWndProcOld = FControl.WindowProc;
                    FControl.WindowProc = new TWndMethod(OwnWndProc);
                }
                catch (Exception)
                {
                    RestoreWndProc();
                }
            }
        }

        internal void RestoreWndProc()
        {
            // While FDestroying is set, OwnWndProc drops messages entirely, including not
            // forwarding them, so nothing is handled while the procedure is being swapped.
            FDestroying = true;
            try
            {
                // The saved procedure is put back only when the control still has a window.
                // FWndProcOld is cleared in every case.
                if (FWndProcOld != null && FControl != null && FControl.HandleAllocated())
                    FControl.WindowProc = FWndProcOld;
                FWndProcOld = null;
            }
            finally
            {
                FDestroying = false;
            }
        }

        internal bool HasControl()
        {
            return FDocked && FControl != null;
        }

        /// <summary>
        /// Lets a stream that holds an "AdjustSize" value load it into AdjustDockedSize.
        /// DefineProperties passes no writer, so the value is never written back.
        /// </summary>
        internal void ReadIdent(TReader Reader)
        {
            FAdjustSize = Reader.ReadBoolean();
        }

        [MessageMethod(CM_REDOCK)]
        public virtual void CMReDock(ref TMessage Message)
        {
            // Recreating the button's window calls CreateWnd, which calls InitWndProc and hooks
            // the control again after the control's window has been destroyed.
            RecreateWnd();
        }

        protected internal override void BoundsChange(TLMDBoundsChangeStates State)
        {
            // Runs after the button's own bounds change. Under FChanging the AdjustToButton call
            // returns at once, so a move started by AdjustToControl is not reflected back.
            if (FReflect && HasControl())
                AdjustToButton();
        }

        protected internal override void CreateWnd()
        {
            base.CreateWnd();
            InitWndProc();
        }

        protected internal override void DefineProperties(TFiler Filer)
        {
            base.DefineProperties(Filer);
            Filer.DefineProperty("AdjustSize", new TReaderProc(ReadIdent), null, false);
        }

        protected internal void DockControl()
        {
            // Docking is put off while the component is streaming in, because the control
            // reference may not be resolved yet.
            if (HasControl() && (TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) == 0)
            {
                // FChanging is reset so that the AdjustToControl call below is not skipped.
                FChanging = false;
                InitWndProc();
                AdjustToControl();
            }
        }

        protected internal override void Loaded()
        {
            base.Loaded();
        }

        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseDown(Button, Shift, X, Y);
        }

        protected internal override void Notification(Component AComponent, TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            if (AComponent == FControl && Operation == TOperation.opRemove)
                SetControl(null);
        }

        protected internal void OwnWndProc(ref TMessage Message)
        {
            if (FDestroying)
                return;

            // The control's original procedure handles the message first, so the control behaves
            // as usual and the button only reacts afterwards.
            if (FWndProcOld != null)
                FWndProcOld(ref Message);

            switch (Message.Msg)
            {
                // This answers the query made in SetControl, so another dock button can see that
                // the control is already hooked.
                case CM_ISDOCKED:
                    Message.Result = (IntPtr)Message.GetHashCode();
                    break;
                case WM_ENABLE:
                    Enabled = new TWMEnable(Message).Enabled;
                    break;
                case WM_DESTROY:
                    // The control's window is gone, so the hook is removed. Unless the button is
                    // itself being destroyed, it posts CM_REDOCK to itself so the control is
                    // hooked again once it has a new window. Otherwise FDestroying stays set so
                    // later messages are ignored.
                    RestoreWndProc();
                    if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDestroying) == 0)
                        Borland.Vcl.Windows.Unit.PostMessage((uint)Handle, (uint)CM_REDOCK, 0, 0);
                    else
                        FDestroying = true;
                    break;
                case WM_MOVE:
                case WM_SIZE:
                    // A move or resize of the control repositions the button. Under FChanging this
                    // does nothing, so the control's SetBounds inside AdjustToButton does not
                    // trigger a reply.
                    AdjustToControl();
                    break;
                case WM_SHOWWINDOW:
                    // Outside the designer the button copies the control's visibility, and it
                    // moves into place before it becomes visible again.
                    if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) == 0)
                    {
                        if ((int)new TWMShowWindow(Message).Show == 0)
                            Visible = false;
                        else if (!Visible)
                        {
                            AdjustToControl();
                            Visible = true;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// By default the button is docked on the right with a 1-pixel margin, and it follows both
        /// the control's size and its own moves. Clearing csSetCaption stops the caption from
        /// following the component name.
        /// </summary>
        public TLMDDockButton(Component AOwner) : base(AOwner)
        {
            FAdjustSize = true;
            FDocked = true;
            FMargin = 1;
            FPosition = TLMDDockPosition.dpRight;
            FReflect = true;
            FChanging = false;
            FWndProcOld = null;
            ControlStyle &= ~TControlStyle.csSetCaption;
            FGlyphKind = TLMDGlyphKind.gkEllipsis;
            Width = 22;
            Height = 22;
        }

        public override void Destroy()
        {
            // Disposed_ makes repeated Destroy calls do nothing. The control is unhooked before
            // the base teardown.
            if (!Disposed_)
            {
                RestoreWndProc();
                FControl = null;
                base.Destroy();
                Disposed_ = true;
            }
        }

        [BrowsableAttribute(true), DefaultValueAttribute((short)(-1))]
        public bool AdjustDockedSize
        {
            get { return FAdjustSize; }
            set { SetBoolean(0, value); }
        }

        [BrowsableAttribute(true)]
        public TWinControl Control
        {
            get { return FControl; }
            set { SetControl(value); }
        }

        [BrowsableAttribute(true), DefaultValueAttribute((short)(-1))]
        public new bool CtlXP
        {
            get { return base.CtlXP; }
            set { base.CtlXP = value; }
        }

        [BrowsableAttribute(true), DefaultValueAttribute((short)(-1))]
        public bool Docked
        {
            get { return FDocked; }
            set { SetBoolean(1, value); }
        }

        [BrowsableAttribute(true), DefaultValueAttribute((short)1)]
        public new TLMDGlyphKind GlyphKind
        {
            get { return base.GlyphKind; }
            set { base.GlyphKind = value; }
        }

        [BrowsableAttribute(true), DefaultValueAttribute(1)]
        public int Margin
        {
            get { return FMargin; }
            set { SetMargin(value); }
        }

        [BrowsableAttribute(true), DefaultValueAttribute((short)2)]
        public TLMDDockPosition Position
        {
            get { return FPosition; }
            set { SetPosition(value); }
        }

        [BrowsableAttribute(true), DefaultValueAttribute((short)(-1))]
        public bool ReflectOwnChanges
        {
            get { return FReflect; }
            set { SetBoolean(2, value); }
        }

        static TLMDDockButton()
        {
            // Forces the type initializer of Unit to run before this class is first used.
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }
}
