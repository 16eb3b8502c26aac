/*
 * A label attaches itself to a windowed control by replacing the control's window procedure with
 * its own handler, OwnWndProc. Through that handler it follows the control: it moves and resizes
 * with it, takes on its Enabled state and its show/hide state, and lets go of it when the
 * control's window is destroyed. The label stays on one chosen side of the control, separated by a
 * margin. When ReflectOwnChanges is set, the link also runs the other way: moving the label moves
 * the control. A private message lets the label detect that another label has already hooked the
 * control.
 */
using System;


using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.WinUtils;
using Borland.Vcl.Types;

using ZALNETOR.Vcl.ZALNETORBase;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomSimpleLabel;
using ZALNETOR.Vcl.ZALNETORGraphUtils;
using ZALNETOR.Vcl.ZALNETORTypes;
using ComponentType = System.ComponentModel.Component;

namespace ZALNETOR.Vcl.ZALNETORCustomDockLabel
{
    public class TLMDCustomDockLabel : TLMDCustomSimpleLabel
    {
        /// <summary>
        /// Private message number. OwnWndProc answers it with a nonzero result, so SetControl can
        /// tell that a control's window procedure is already hooked by such a label.
        /// </summary>
        private const int ZALNETOR_TEST_DOCKING = 45266;

        /// <summary>
        /// Index passed to GetWindowLong/SetWindowLong to read or replace a window's procedure.
        /// </summary>
        private const int GWL_WNDPROC = -4;

        private const int WM_DESTROY = 2;

        private const int WM_MOVE = 3;

        private const int WM_SIZE = 5;

        private const int WM_ENABLE = 10;

        private const int WM_SHOWWINDOW = 24;

        /// <summary>
        /// The cs* values are bit masks tested against this component's ComponentState.
        /// </summary>
        private const int csLoading = 1;

        private const int csDestroying = 8;

        private const int csDesigning = 16;

        /// <summary>
        /// When true, the label's length along the shared edge follows the control: its width for
        /// top/bottom docking, its height for left/right docking.
        /// </summary>
        internal bool FAdjustSize = false;

        /// <summary>
        /// Guard against re-entry. For example, AdjustToLabel moves the control, the control's
        /// WM_MOVE reaches OwnWndProc, and OwnWndProc calls AdjustToControl, which returns at once
        /// while this flag is set.
        /// </summary>
        internal bool FChanging = false;

        internal bool FDocked;

        /// <summary>
        /// While set, OwnWndProc does nothing with incoming messages. It is set during
        /// RestoreWndProc, and it stays set after WM_DESTROY when the label itself is being
        /// destroyed.
        /// </summary>
        internal bool FDestroying = false;

        /// <summary>
        /// When true, a change to the label's bounds repositions the control instead of only the
        /// reverse.
        /// </summary>
        internal bool FReflect = false;

        internal TLMDDockPosition FPosition;

        /// <summary>
        /// Gap in pixels between the label and the control; the constructor sets it to 1.
        /// </summary>
        internal int FMargin;

        /// <summary>
        /// Callable thunk wrapping OwnWndProc. It is installed as the control's window procedure
        /// and freed in Destroy.
        /// </summary>
        internal TFNWndProc FWndProc;

        /// <summary>
        /// The control's window procedure from before hooking. Zero means the control is not
        /// currently hooked, which InitWndProc checks before hooking.
        /// </summary>
        internal IntPtr FWndProcOld = IntPtr.Zero;

        /// <summary>
        /// Shared setter for the three Boolean properties. Index 0 is AdjustDockedSize, 1 is Docked
        /// and 2 is ReflectOwnChanges. An unchanged value does nothing.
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
                        {
                            AdjustToControl();
                        }
                    }
                    break;
                case 1:
                    if (aValue != FDocked)
                    {
                        FDocked = aValue;
                        // On docking, DockControl hooks the control and positions the label. On
                        // undocking, a still-assigned control gets its own window procedure back,
                        // so the label stops following it.
                        if (HasControl())
                        {
                            DockControl();
                        }
                        else if (FControl != null)
                        {
                            RestoreWndProc();
                        }
                    }
                    break;
                case 2:
                    if (aValue != FReflect)
                    {
                        FReflect = aValue;
                        // Turning reflection on immediately moves the control next to the label.
                        if (FReflect && HasControl())
                        {
                            AdjustToLabel();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Replaces the docked control. The old control is unhooked before the field changes,
        /// because RestoreWndProc works on whatever FControl holds at that moment.
        /// </summary>
        internal void SetControl(TWinControl aValue)
        {
            if (!object.Equals(aValue, GetControl()))
            {
                RestoreWndProc();
                FControl = aValue;
                if (GetControl() != null)
                {
                    // The probe needs an existing handle. A control without a handle cannot be
                    // hooked yet, so it counts as free.
                    int dockedReply = GetControl().HandleAllocated() ? Borland.Vcl.Windows.Unit.SendMessage(FControl.Handle, ZALNETOR_TEST_DOCKING, 0, 0) : 0;
                    // Any nonzero reply means another label's OwnWndProc already handles this
                    // control. The field is cleared before raising the error, so this label ends
                    // up with no control.
                    if (dockedReply != 0)
                    {
                        ComponentType dockComponent = null;
                        ComponentType claimedControl = FControl;
                        FControl = null;

                        ZALNETOR.Vcl.ZALNETORBase.Unit.ZALNETORRaiseDockError(dockComponent, claimedControl);
                    }
                    else
                    {
                        (GetControl()).FreeNotification(this);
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
                {
                    AdjustToControl();
                }
            }
        }

        internal void SetPosition(TLMDDockPosition aValue)
        {
            if (FPosition != aValue)
            {
                FPosition = aValue;
                if (HasControl())
                {
                    AdjustToControl();
                }
            }
        }

        /// <summary>
        /// Places the label beside the control. Nothing happens while FChanging is set, without a
        /// control or handle, or when the control has an Align other than alNone.
        /// </summary>
        internal void AdjustToControl()
        {
            TWinControl ctrl;
            int newHeight = 0;
            int newWidth = 0;
            if (!FChanging && FControl != null)
            {
                if (FControl.HandleAllocated())
                {
                    FChanging = true;
                    try
                    {
                        ctrl = FControl;
                        // Rect takes left, top, right and bottom, so here Right holds the
                        // control's width and Bottom holds its height. That is why the cases below
                        // add Left and Right. Example: a control at Left 100, Top 20, Width 80
                        // with margin 1 and a 40-wide label gives x = 59 for dpLeft and x = 100 +
                        // 80 + 1 = 181 for dpRight.
                        TRect ctrlBounds = Borland.Vcl.Types.Unit.Rect(ctrl.Left,
                                                                ctrl.Top, ctrl.Width,
                                                                ctrl.Height);
                        if (FControl.Align == TAlign.alNone)
                        {
                            if (FPosition == TLMDDockPosition.dpTop ||
                                FPosition == TLMDDockPosition.dpBottom)
                            {
                                newHeight = Height;
                                if (FAdjustSize)
                                {
                                    newWidth = ctrlBounds.Right;
                                }
                                else
                                {
                                    newWidth = Width;
                                }
                            }
                            else
                            {
                                newWidth = Width;
                                if (FAdjustSize)
                                {
                                    newHeight = ctrlBounds.Bottom;
                                }
                                else
                                {
                                    newHeight = Height;
                                }
                            }
                            // The label keeps its own size in the direction away from the control;
                            // only the shared edge may take the control's size.
                            switch (FPosition)
                            {
                                case TLMDDockPosition.dpLeft:
                                    SetBounds(ctrlBounds.Left - newWidth - FMargin,
                                                 ctrlBounds.Top,
                                                 newWidth, newHeight);
                                    break;
                                case TLMDDockPosition.dpRight:
                                    SetBounds(ctrlBounds.Left + ctrlBounds.Right + FMargin,
                                                 ctrlBounds.Top,
                                                 newWidth, newHeight);
                                    break;
                                case TLMDDockPosition.dpTop:
                                    SetBounds(ctrlBounds.Left,
                                                 ctrlBounds.Top - newHeight - FMargin,
                                                 newWidth, newHeight);
                                    break;
                                case TLMDDockPosition.dpBottom:
                                    SetBounds(ctrlBounds.Left,
                                                 ctrlBounds.Top + ctrlBounds.Bottom + FMargin,
                                                 newWidth, newHeight);
                                    break;
                            }
                        }
                    }
                    finally
                    {
                        FChanging = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reverse of AdjustToControl: it moves the control next to the label, using the label's
        /// real BoundsRect. For top/bottom docking the control keeps its height, and with
        /// FAdjustSize it takes the label's width. Callers check HasControl first, so FControl is
        /// not null here.
        /// </summary>
        internal void AdjustToLabel()
        {
            int newHeight = 0;
            int newWidth = 0;
            if (!FChanging)
            {
                if (FControl.Align == TAlign.alNone)
                {
                    FChanging = true;
                    try
                    {
                        if (FPosition == TLMDDockPosition.dpTop ||
                            FPosition == TLMDDockPosition.dpBottom)
                        {
                            newHeight = FControl.Height;
                            if (FAdjustSize)
                            {
                                newWidth = Width;
                            }
                            else
                            {
                                newWidth = FControl.Width;
                            }
                        }
                        else
                        {
                            newWidth = FControl.Width;
                            if (FAdjustSize)
                            {
                                newHeight = Height;
                            }
                            else
                            {
                                newHeight = FControl.Height;
                            }
                        }
                        TRect ctrlBounds = BoundsRect;
                        switch (FPosition)
                        {
                            case TLMDDockPosition.dpLeft:
                                // Example for dpLeft: a label spanning x 10 to 50 with margin 1
                                // puts the control at x = 51.
                                FControl.SetBounds(ctrlBounds.Right + Margin,
                                                     ctrlBounds.Top,
                                                     newWidth, newHeight);
                                break;
                            case TLMDDockPosition.dpRight:
                                FControl.SetBounds(ctrlBounds.Left - newWidth - FMargin,
                                                     ctrlBounds.Top,
                                                     newWidth, newHeight);
                                break;
                            case TLMDDockPosition.dpTop:
                                FControl.SetBounds(ctrlBounds.Left,
                                                     ctrlBounds.Bottom + FMargin,
                                                     newWidth, newHeight);
                                break;
                            case TLMDDockPosition.dpBottom:
                                FControl.SetBounds(ctrlBounds.Left,
                                                     ctrlBounds.Top - newHeight - FMargin,
                                                     newWidth, newHeight);
                                break;
                        }
                    }
                    finally
                    {
                        FChanging = false;
                    }
                }
            }
        }

        /// <summary>
        /// Hooks the control only once; FWndProcOld being nonzero means it is already hooked.
        /// HandleNeeded creates the window first so it has a procedure to replace.
        /// </summary>
        internal void InitWndProc()
        {
            if (HasControl())
            {
                if (FWndProcOld == IntPtr.Zero)
                {
                    try
                    {
                        FControl.HandleNeeded();
                        IntPtr FWndProcOldTemp;
                        IntPtr resultofGWL_WNDPROC = (IntPtr)Borland.Vcl.Windows.Unit.GetWindowLong(FControl.Handle, GWL_WNDPROC);
                        FWndProcOldTemp = resultofGWL_WNDPROC;
                        // The previous procedure is saved before the swap, so OwnWndProc can
                        // forward to it from the first message on.
                        FWndProcOld = FWndProcOldTemp;
                        Borland.Vcl.Windows.Unit.SetWindowLong((uint)FControl.Handle, GWL_WNDPROC,
                                                               FWndProc);
                    }
                    catch (Exception)
                    {
                        // If hooking fails, any partial change is undone and FWndProcOld is
                        // cleared.
                        RestoreWndProc();
                    }
                }
            }
        }

        /// <summary>
        /// Puts the saved window procedure back, but only while the control still has a handle.
        /// FWndProcOld is always cleared, so a later InitWndProc can hook again. FDestroying blocks
        /// OwnWndProc for the duration of the swap.
        /// </summary>
        internal void RestoreWndProc()
        {
            FDestroying = true;
            try
            {
                if (FWndProcOld != IntPtr.Zero)
                {
                    if (FControl != null)
                    {
                        if (FControl.HandleAllocated())
                        {
                            Borland.Vcl.Windows.Unit.SetWindowLong((uint)FControl.Handle, GWL_WNDPROC,
                                                               (int)FWndProcOld);
                        }
                    }
                }
                FWndProcOld = IntPtr.Zero;
            }
            finally
            {
                FDestroying = false;
            }
        }

        /// <summary>
        /// True only when docking is on and a control is assigned; every positioning path checks
        /// this.
        /// </summary>
        internal bool HasControl()
        {
            bool hasControl;
            if (FDocked)
            {
                hasControl = FControl != null; 
            }
            else
            {
                hasControl = false; 
            }
                        
            return hasControl;
        }

        /// <summary>
        /// Reads a stored AdjustSize value into FAdjustSize.
        /// </summary>
        internal void ReadIdent(Borland.Vcl.Classes.TReader Reader)
        {
            FAdjustSize = Reader.ReadBoolean();
        }

        /// <summary>
        /// Called when the label's bounds change. With reflection on, the control follows the
        /// label.
        /// </summary>
        protected internal override void BoundsChange(ZALNETOR.Vcl.ZALNETORClass.TLMDBoundsChangeStates State)
        {
            if (FReflect && HasControl())
            {
                AdjustToLabel();
            }
        }

        protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
        {
            base.DefineProperties(Filer);
            // The writer is null and hasData is false, so AdjustSize is only ever read from a
            // stream, never written.
            Filer.DefineProperty("AdjustSize", ReadIdent, null, false);
        }

        /// <summary>
        /// Skipped while the component is loading, because Loaded calls this again once all
        /// properties have been read. FChanging is reset so the positioning below is not blocked.
        /// </summary>
        protected internal void DockControl()
        {
            if (HasControl() && ((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csLoading) == 0)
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

        /// <summary>
        /// Clicking the label focuses its visible docked control. Any failure while focusing is
        /// turned into Abort's silent exception.
        /// </summary>
        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseDown(Button, Shift, X, Y);
            try
            {
                if (HasControl())
                {
                    if (FControl.Visible)
                    {
                        FControl.SetFocus();
                    }
                }
            }
            catch (Exception)
            {
                Borland.Vcl.SysUtils.Unit.Abort();
            }
        }

        protected internal override void Notification(ComponentType AComponent, Borland.Vcl.Classes.TOperation Operation)
        {
            base.Notification(AComponent, Operation);
            // When the docked control is freed, the label drops it through SetControl(null), which
            // also unhooks it.
            if (object.Equals(AComponent, FControl) && Operation == Borland.Vcl.Classes.TOperation.opRemove)
                SetControl(null);
        }

        /// <summary>
        /// Replacement window procedure for the docked control. Each message first goes to the
        /// saved procedure, so the control behaves as usual, and then the label reacts to the few
        /// messages it cares about.
        /// </summary>
        protected internal void OwnWndProc(ref TMessage Message)
        {
            if (!FDestroying)
            {
                if (FWndProcOld != IntPtr.Zero)
                {
                    Message.Result = Borland.Vcl.Windows.Unit.CallWindowProc(FWndProcOld, (uint)FControl.Handle,
                                          (uint)Message.Msg, Message.WParam, Message.LParam);
                }
                switch (Message.Msg)
                {
                    case ZALNETOR_TEST_DOCKING: 
                        // Answer for SetControl's probe on another label. It overrides whatever
                        // the original procedure returned.
                        Message.Result = (IntPtr)9999;
                        break;
                    case WM_ENABLE: 
                        TWMEnable enableMsg = new TWMEnable(Message);
                        Enabled = enableMsg.Enabled;
                        break;
                    case WM_DESTROY:
                        RestoreWndProc();
                        // If only the control is going away, the label forgets it. If the label is
                        // being destroyed as well, FDestroying stays set, so the remaining
                        // messages are ignored.
                        if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csDestroying) == 0)
                        {
                            FControl = null;
                        }
                        else
                        {
                            FDestroying = true;
                        }
                        break;
                    case WM_SIZE: case WM_MOVE:
                        AdjustToControl();
                        break;
                    case WM_SHOWWINDOW:
                        {
                            // In the designer the label stays visible whatever the control's
                            // visibility.
                            if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csDesigning) == 0)
                            {

                                TWMShowWindow showMsg = new TWMShowWindow(Message);
                                if ((int)showMsg.Show == 0)
                                {
                                    Visible = false;
                                }
                                else
                                {
                                    // The label is repositioned before it reappears, because it
                                    // did not follow the control while hidden.
                                    if (!Visible)
                                    {
                                        AdjustToControl();
                                        Visible = true;
                                    }
                                }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Each property below routes its setter through SetBoolean or the matching Set method, so
        /// a change takes effect on the docked control immediately.
        /// </summary>
        protected internal bool AdjustDockedSize
        {
            get
            {
                return FAdjustSize;
            }
            set
            {
                SetBoolean(0, value);
            }
        }

        protected internal bool Docked
        {
            get
            {
                return FDocked;
            }
            set
            {
                SetBoolean(1, value);
            }
        }

        /// <summary>
        /// The docked control. Setting it probes, hooks and positions through SetControl.
        /// </summary>
        protected internal TWinControl FocusControl
        {
            get
            {
                return GetControl();
            }
            set
            {
                SetControl(value);
            }
        }

        protected internal int Margin
        {
            get
            {
                return FMargin;
            }
            set
            {
                SetMargin(value);
            }
        }

        protected internal ZALNETOR.Vcl.ZALNETORClass.TLMDDockPosition Position
        {
            get
            {
                return FPosition;
            }
            set
            {
                SetPosition(value);
            }
        }

        protected internal bool ReflectOwnChanges
        {
            get
            {
                return FReflect;
            }
            set
            {
                SetBoolean(2, value);
            }
        }

        /// <summary>
        /// Defaults: docked, on the left side, 1-pixel margin, no size following, no reflection,
        /// AutoSize off. The OwnWndProc thunk is created here once per instance.
        /// </summary>
        public TLMDCustomDockLabel(ComponentType aOwner)
            : base(aOwner)
        {

            FAutoSize = false;
            FAdjustSize = false;
            FDocked = true;
            FMargin = 1;
            FPosition = TLMDDockPosition.dpLeft;
            FReflect = false;
            FChanging = false;
            FWndProc = Borland.Vcl.WinUtils.Unit.MakeObjectInstance(new TWndMethod(OwnWndProc));
            FWndProcOld = IntPtr.Zero;
        }

        /// <summary>
        /// Runs only once, guarded by Disposed_. The control is unhooked before the thunk is freed,
        /// because the control's window would otherwise still call into the freed thunk.
        /// </summary>
        public override void Destroy()
        {
            if (!Disposed_)
            {
                RestoreWndProc();
                FControl = null;
                Borland.Vcl.WinUtils.Unit.FreeObjectInstance(FWndProc);
                FWndProc = null;
                base.Destroy();

                Disposed_ = true;
            }
        }

        /// <summary>
        /// Undocked or without a control, sizing is left to the base class. Otherwise, with
        /// AutoSize on, Align alNone and no loading in progress, the text is measured to size the
        /// label. With FAdjustSize on, the dimension shared with the control keeps its current
        /// value: the height for left/right docking and the width for top/bottom docking.
        /// </summary>
        public override void CorrectBounds()
        {
            if (FControl == null || !FDocked)
            {
                base.CorrectBounds();
            }
            else 
            {
                if ((this.Align == TAlign.alNone) && this.AutoSize && (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csLoading) == 0))
                {
                    TRect newRect = GetClientRect();
                    int einsFlags = 0;
                    einsFlags = DrawTextBiDiModeFlags(einsFlags);
                    // Fills newRect with the space the label text needs, starting from the client
                    // rectangle.
                    ZALNETOR.Vcl.ZALNETORGraphUtils.Unit.ZALNETORDrawTextCalcExt(base.Canvas, GetLabelText(), Font3D,
                                        ref newRect,
                                        Font, MultiLine, ShowAccelChar, 0, einsFlags);
                    switch (FPosition)
                    {
                        case TLMDDockPosition.dpLeft:
                        case TLMDDockPosition.dpRight:
                            if (FAdjustSize)
                            {
                                newRect.Bottom = Height;
                            }
                            SetBounds(Left, Top, newRect.Right, newRect.Bottom);
                            break;
                        case TLMDDockPosition.dpBottom:
                        case TLMDDockPosition.dpTop:
                            if (FAdjustSize)
                            {
                                newRect.Right = Width;
                            }
                            SetBounds(Left, Top, newRect.Right, newRect.Bottom);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// About, Action and Align pass straight through to the base class and only change how they
        /// are exposed.
        /// </summary>
        [return: TLMDAboutVar()]
        public new string get_About()
        {
            return base.About;
        }

        public new void set_About([TLMDAboutVar()] string Value)
        {
            base.About = Value;
        }

        public bool stored_About()
        {
            return base.stored_About();
        }

        [System.ComponentModel.Browsable(true)]
        public new TBasicAction Action
        {
            get
            {
                return base.Action;
            }
            set
            {
                base.Action = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public new TAlign Align
        {
            get
            {
                return base.Align;
            }
            set
            {
                base.Align = value;
            }
        }
    }
}
