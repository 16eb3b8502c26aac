/*
 * A combo box that draws its frame and drop-down button with the operating system's visual theme
 * whenever themed drawing is active, and otherwise falls back to stock painting. The mouse
 * handlers track hover over the control, hover over the button and a press on the button, and each
 * change invalidates so that Paint can pick the matching theme state. WMPaint renders the stock
 * content into an off-screen bitmap, draws the themed frame and button on the window, then copies
 * the inner area back over them. CtlXP, theme-change messages and color-change messages share
 * FBgrColor to remember the color to restore when theming turns off. Themed painting overwrites
 * Color itself, which is why FPainting exists.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
    [TUnitName("ZALNETOR.Vcl.ZALNETORThemedComboBox")]
    public class TLMDThemedComboBox : TCustomComboBox, ILMDThemes
    {
        /// <summary>
        /// Backing store for About; stored_About always reports false for it.
        /// </summary>
        internal string FAbout;

        /// <summary>
        /// Width in pixels of the drop-down button, 16 from the constructor; GetBtnRect and the
        /// bitmap copy in WMPaint both depend on it.
        /// </summary>
        internal int FBtnWidth;

        /// <summary>
        /// Backing flag for CtlXP; it is only one of the conditions UseXP checks.
        /// </summary>
        internal bool FXP;

        /// <summary>
        /// Set by a press inside the button rectangle and cleared on mouse up or exit; Paint turns
        /// it into button state 3.
        /// </summary>
        internal bool FPressed;

        internal bool FMouseAbove;

        internal bool FMouseAboveBtn;

        /// <summary>
        /// Window whose procedure is swapped by SetNewListBoxWndProc; cleared when the control's
        /// window is recreated.
        /// </summary>
        internal IntPtr FListBoxHandle;

        internal IntPtr FEditBrushHandle;

        /// <summary>
        /// Color to put back when themed drawing is off; clNone means nothing was captured yet, and
        /// then Color is left alone.
        /// </summary>
        internal TColor FBgrColor;

        internal int FSbWidth;

        /// <summary>
        /// True only while themed Paint runs, because Paint assigns Color and CMColorChanged must
        /// not record those theme colors.
        /// </summary>
        internal bool FPainting;

        /// <summary>
        /// Raised by DoThemeChanged; ListBoxWndProc fills the list background on the next paint and
        /// lowers it, so the fill happens once per theme change.
        /// </summary>
        internal bool FFillListBoxBgr;

        internal THwndWrapper FListBoxInstance;

        /// <summary>
        /// Window procedure that was in place before subclassing; CallPrevListBoxWndProc forwards
        /// to it and RestoreListBoxWndProc reinstalls it.
        /// </summary>
        internal IntPtr FListBoxWndProcOld;

        [MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]
        public virtual void CMMouseLeave(ref TMessage Message)
        {
            base.CMMouseLeave(ref Message);
            // Clears hover and pressed state after the inherited handling so the next paint shows
            // the normal look.
            MouseExit();
        }

        [MessageMethod(Borland.Vcl.Controls.Unit.CM_MOUSEENTER)]
        public virtual void CMMouseEnter(ref TMessage Message)
        {
            MouseEnter();
        }

        [MessageMethod(Borland.Vcl.Controls.Unit.CM_RECREATEWND)]
        public virtual void CMRecreateWnd(ref TMessage Message)
        {
            base.CMRecreateWnd(ref Message);
            FListBoxHandle = IntPtr.Zero;
        }

        [MessageMethod(Borland.Vcl.Messages.Unit.WM_PAINT)]
        public virtual void WMPaint(ref TWMPaint Msg)
        {
            // Themed path: stock content is drawn off-screen first, so the themed frame painted
            // directly on the window is not covered by it.
            IntPtr DestDC = IntPtr.Zero;
            IntPtr SrcDC = IntPtr.Zero;
            IntPtr Bitmap = IntPtr.Zero;
            IntPtr tmpIntPtr5 = IntPtr.Zero;
            tagPAINTSTRUCT aPS = default(tagPAINTSTRUCT);
            aPS.__Initialize__();
            if (!UseXP()) {
                base.WMPaint(ref Msg);
                return;
            }
            // The screen DC only serves as the template for a bitmap the size of the client area,
            // so it is released at once.
            DestDC = Windows.GetDC(IntPtr.Zero);
            Bitmap = Windows.CreateCompatibleBitmap(DestDC, ClientRect.Right, ClientRect.Bottom);
            Windows.ReleaseDC(IntPtr.Zero, DestDC);
            SrcDC = Windows.CreateCompatibleDC(IntPtr.Zero);
            tmpIntPtr5 = Windows.SelectObject(SrcDC, Bitmap);
            try {
                // DestDC is reused here for the window's paint DC.
                DestDC = Windows.BeginPaint(Handle, out aPS);
                // Erasing into the memory DC gives the inherited paint a cleared background to
                // draw over.
                Perform(Borland.Vcl.Messages.Unit.WM_ERASEBKGND, SrcDC, SrcDC);
                // Passing the memory DC in the message makes the inherited WM_PAINT draw into the
                // bitmap instead of the window.
                Msg.DC = SrcDC;
                base.WMPaint(ref Msg);
                Msg.DC = IntPtr.Zero;
                Paint(DestDC);
                // Only the inner area is copied back. Example: a client rect of (0,0,100,21)
                // shrinks to (2,2,98,19) and then to right 81, so a 79×17 block is copied and the
                // border and button from Paint stay visible.
                TRect r = ClientRect;
                Windows.InflateRect(ref r, -2, -2);
                r.Right = r.Right - (FBtnWidth + 1);
                Windows.BitBlt(DestDC, r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top, SrcDC, r.Left, r.Top,
                    13369376u);
                Windows.EndPaint(Handle, ref aPS);
            }
            finally {
                // Runs even if painting throws; the original bitmap is selected back before the DC
                // and bitmap are deleted.
                Windows.SelectObject(SrcDC, tmpIntPtr5);
                Windows.DeleteDC(SrcDC);
                Windows.DeleteObject(Bitmap);
            }
        }

        [MessageMethod(Borland.Vcl.Messages.Unit.WM_THEMECHANGED)]
        public virtual void WMThemeChanged(ref TMessage Msg)
        {
            // At design time the message is ignored and its result stays unchanged.
            if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) != TComponentState.csDesigning) {
                DoThemeChanged();
                Msg.Result = THandleHelper.op_Implicit((byte)1);
            }
        }

        protected internal bool MouseAbove
        {
            get
            {
                bool Result = FMouseAbove;
                return Result;
            }
        }

        /// <summary>
        /// True only when the control supports theming, the application enables themes, the system
        /// has them available and CtlXP is set.
        /// </summary>
        protected internal bool UseXP()
        {
            bool Result = false;
            if (ControlSupportsXP() && ZALNETORClass.ZALNETORApplication.UseXPThemes &&
                LMDXPStyles.XPThemesAvailable) {
                Result = CtlXP;
            }
            return Result;
        }

        protected internal void CallPrevListBoxWndProc(ref TMessage Message)
        {
            // With no saved procedure the message is dropped and Message.Result keeps its value.
            if (FListBoxWndProcOld != IntPtr.Zero) {
                Message.Result = Windows.CallWindowProc(
                    FListBoxWndProcOld, FListBoxHandle, (uint)Message.Msg, Message.WParam, Message.LParam);
            }
        }

        /// <summary>
        /// Descendants override this to return false and opt out of themed drawing entirely.
        /// </summary>
        protected internal virtual bool ControlSupportsXP()
        {
            bool Result = true;
            return Result;
        }

        bool ILMDThemes.ControlSupportsXP()
        {
            return ControlSupportsXP();
        }

        /// <summary>
        /// Example: a client rect of (0,0,100,21) becomes (1,1,99,20). Left-to-right gives
        /// (83,1,99,20); any other BiDi mode gives (1,1,17,20).
        /// </summary>
        protected internal TRect GetBtnRect()
        {
            TRect Result = ClientRect;
            Windows.InflateRect(ref Result, -1, -1);
            if (BiDiMode == TBiDiMode.bdLeftToRight) {
                Result.Left = Result.Right - FBtnWidth;
            }
            else {
                Result.Right = Result.Left + FBtnWidth;
            }
            return Result;
        }

        protected internal void ListBoxWndProc(ref TMessage Message)
        {
            // Fills the list's background with the combo's Color before the paint is passed on;
            // every message, WM_PAINT included, still reaches the previous procedure.
            if ((Message.Msg == Borland.Vcl.Messages.Unit.WM_PAINT) && FFillListBoxBgr) {
                IntPtr DC = IntPtr.Zero;
                TRect r = new TRect();
                DC = Windows.GetWindowDC(FListBoxHandle);
                Windows.GetClientRect(FListBoxHandle, out r);
                r.Top = r.Top + 1;
                r.Left = r.Left + 1;
                r.Right = r.Right + 1;
                r.Bottom = r.Bottom + 1;
                Canvas.Brush.Style = TBrushStyle.bsSolid;
                Canvas.Brush.Color = Color;
                Windows.FillRect(DC, ref r, Canvas.Brush.Handle);
                Windows.ReleaseDC(FListBoxHandle, DC);
                FFillListBoxBgr = false;
            }
            CallPrevListBoxWndProc(ref Message);
        }

        protected internal override void MouseDown(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            TRect R;
            base.MouseDown(Button, Shift, X, Y);
            R = GetBtnRect();
            // A press outside the button leaves FPressed unchanged, while MouseUp clears it on any
            // release.
            if (Windows.PtInRect(ref R, Borland.Vcl.Types.Unit.Point(X, Y)) != false) {
                FPressed = true;
                Invalidate();
            }
        }

        protected internal override void MouseMove(TShiftState Shift, int X, int Y)
        {
            base.MouseMove(Shift, X, Y);
            // The previous value is kept so that a repaint happens only when the pointer crosses
            // the button edge, not on every move.
            bool tmpBool1 = FMouseAboveBtn;
            TRect r = GetBtnRect();
            if (Windows.PtInRect(ref r, Borland.Vcl.Types.Unit.Point(X, Y)) != false) {
                FMouseAboveBtn = true;
            }
            else {
                FMouseAboveBtn = false;
            }
            if (tmpBool1 != FMouseAboveBtn) {
                Invalidate();
            }
        }

        protected internal override void MouseUp(TMouseButton Button, TShiftState Shift, int X, int Y)
        {
            base.MouseUp(Button, Shift, X, Y);
            FPressed = false;
            Invalidate();
        }

        protected internal virtual void DoThemeChanged()
        {
            // Skipped while the component is loading or reading, when Color may not be final yet.
            if ((TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading)) == 0) {
                FFillListBoxBgr = true;
                RecreateWnd();
                // When themed, the current color is captured; otherwise the saved color is
                // restored, if there is one.
                if (UseXP()) {
                    FBgrColor = Color;
                }
                else if (FBgrColor != TColor.clNone) {
                    Color = FBgrColor;
                }
                Invalidate();
            }
        }

        protected internal virtual void MouseEnter()
        {
            FMouseAbove = true;
            Invalidate();
        }

        protected internal virtual void MouseExit()
        {
            FMouseAbove = false;
            FMouseAboveBtn = false;
            FPressed = false;
            Invalidate();
        }

        /// <summary>
        /// Chooses theme state values and draws part 0 over the whole client area and part 1 over
        /// the button rectangle; nothing is drawn when UseXP is false.
        /// </summary>
        protected internal virtual void Paint([THandle] IntPtr DestDC)
        {
            int tmpInt1 = 0;
            int tmpInt2 = 0;
            TRect WindowRect = new TRect();
            TRect ClientRect = new TRect();
            IntPtr tmpIntPtr3 = IntPtr.Zero;
            uint aVal = 0;
            if (UseXP()) {
                FPainting = true;
                Windows.GetWindowRect(base.Handle, out WindowRect);
                ClientRect = base.ClientRect;
                tmpIntPtr3 = DestDC;
                tmpInt1 = 1;
                tmpInt2 = 1;
                // A disabled control uses state 4 for both parts, and its Color comes from the
                // custom disabled color if that mode is on, otherwise from the theme.
                if (!Enabled) {
                    tmpInt1 = 4;
                    tmpInt2 = 4;
                    if (ZALNETORThemes.ZALNETORThemeEngine.Enabled && ZALNETORThemes.ZALNETORThemeEngine.DisabledColorMode == TLMDStateColorMode.Custom) {
                        Color = ZALNETORThemes.ZALNETORThemeEngine.CustomDisabledColor;
                    }
                    else if (LMDXPStyles.GetThemeColor
                                 (LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.item_Combo_Combobox), 0, tmpInt1,
                                  3802, ref aVal) == 0) {
                        Color = (TColor)(int)aVal;
                    }
                }
                else {
                    // An enabled control uses frame state 2 under the mouse and 1 otherwise, and
                    // its Color comes from the theme for that state.
                    if (FMouseAbove) {
                        tmpInt1 = 2;
                    }
                    if (LMDXPStyles.GetThemeColor
                            (LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.item_Combo_Combobox), 0, tmpInt1,
                             3802, ref aVal) == 0) {
                        Color = (TColor)(int)aVal;
                    }
                }
                if (FMouseAboveBtn) {
                    tmpInt2 = 2;
                }
                // Checked after hover, so a pressed button shows state 3 even while the pointer is
                // over it.
                if (FPressed) {
                    tmpInt2 = 3;
                }
                LMDXPStyles.DrawThemeBackground
                    (LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.item_Combo_Combobox), tmpIntPtr3, 0,
                     tmpInt1, ClientRect, IntPtr.Zero);
                LMDXPStyles.DrawThemeBackground
                    (LMDXPThemeManager.ZALNETORThemeService().get_Theme(TLMDThemedItem.item_Combo_Combobox), tmpIntPtr3, 1,
                     tmpInt2, GetBtnRect(), IntPtr.Zero);
                FPainting = false;
            }
        }

        /// <summary>
        /// Saves the current procedure before installing the new one, so CallPrevListBoxWndProc has
        /// something to forward to; the wrapper object is created once and reused.
        /// </summary>
        protected internal void SetNewListBoxWndProc()
        {
            if (FListBoxInstance == null) {
                FListBoxInstance = new THwndWrapper();
            }
            FListBoxInstance.Handle = FListBoxHandle;
            FListBoxWndProcOld = Windows.GetWindowLong(FListBoxHandle, Windows.GWL_WNDPROC);
            FListBoxInstance.FObjInstance = Borland.Vcl.WinUtils.Unit.MakeObjectInstance(new TWndMethod(ListBoxWndProc));
            Windows.SetWindowLong(FListBoxHandle, Windows.GWL_WNDPROC, FListBoxInstance.FObjInstance);
        }

        protected internal void RestoreListBoxWndProc()
        {
            // Nothing to undo if the list was never subclassed.
            if (FListBoxInstance == null) {
                return;
            }
            Windows.SetWindowLong(FListBoxInstance.Handle, Windows.GWL_WNDPROC, FListBoxWndProcOld);
            FListBoxInstance.Handle = IntPtr.Zero;
            if (FListBoxInstance.FObjInstance != null) {
                Borland.Vcl.WinUtils.Unit.FreeObjectInstance(FListBoxInstance.FObjInstance);
            }
            FListBoxInstance.FObjInstance = null;
            FListBoxWndProcOld = IntPtr.Zero;
        }

        [MessageMethod(Borland.Vcl.Controls.Unit.CM_COLORCHANGED)]
        public virtual void CMColorChanged(ref TMessage Message)
        {
            base.CMColorChanged(ref Message);
            // Records user-set colors as the restore color, but not ones set during Paint, loading
            // or reading.
            if (!FPainting && (TComponentHelper.get_ComponentState(this) & (TComponentState.csLoading | TComponentState.csReading)) == 0) {
                FBgrColor = Color;
            }
        }

        public bool CtlXP
        {
            get
            {
                bool Result = FXP;
                return Result;
            }
            // Acts only on a real change: turning theming on subclasses the list and captures the
            // color, turning it off restores the color and the list procedure, and DoThemeChanged
            // then rebuilds the window.
            set
            {
                if (value != FXP) {
                    FXP = value;
                    if (UseXP()) {
                        SetNewListBoxWndProc();
                        FBgrColor = Color;
                    }
                    else {
                        if (FBgrColor != TColor.clNone) {
                            Color = FBgrColor;
                        }
                        RestoreListBoxWndProc();
                    }
                    DoThemeChanged();
                }
            }
        }

        public string About
        {
            [return: TLMDAboutVar]
            get
            {
                string Result = FAbout;
                return Result;
            }
            [param: TLMDAboutVar]
            set
            {
                FAbout = value;
            }
        }

        public bool stored_About()
        {
            bool Result = false;
            return Result;
        }

        [THandle]
        [Browsable(false)]
        public IntPtr ListHandle
        {
            [return: THandle]
            get
            {
                IntPtr Result = base.ListHandle;
                return Result;
            }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnDropDown()
        {
            TNotifyEvent Result = base.OnDropDown;
            return Result;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDropDown(TNotifyEvent Value)
        {
            base.OnDropDown = Value;
        }

        /// <summary>
        /// CtlXP is assigned last, so every field is initialised before its setter runs UseXP and
        /// DoThemeChanged; since FXP starts false, the assignment counts as a change.
        /// </summary>
        public TLMDThemedComboBox(Component aOwner) : base(aOwner)
        {
            FFillListBoxBgr = false;
            FBtnWidth = 16;
            FSbWidth = 19;
            FMouseAbove = false;
            FMouseAboveBtn = false;
            FPressed = false;
            FListBoxHandle = IntPtr.Zero;
            FEditBrushHandle = IntPtr.Zero;
            FBgrColor = TColor.clNone;
            CtlXP = true;
        }

        public override void Destroy()
        {
            // Guards against running the inherited teardown twice.
            if (!Disposed_) {
                base.Destroy();
                Disposed_ = true;
            }
        }

        static TLMDThemedComboBox()
        {
            // Forces the unit's class constructor to run before this type is used.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.
                                                                                               ZALNETORThemedComboBox).
                                                                                           TypeHandle);
        }
    }
}
