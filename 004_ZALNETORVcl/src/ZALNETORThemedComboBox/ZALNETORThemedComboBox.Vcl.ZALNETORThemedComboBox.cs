/*
 * Implements a combo box that, when themed drawing is on, paints its own frame and drop-down
 * button with the theme service and takes over the window procedure of its drop-down list. Mouse
 * handlers track hover, button hover and press in flags that Paint reads to choose part states.
 * WMPaint renders the stock combo box into an off-screen bitmap, draws the themed frame directly,
 * then copies the bitmap's inner area back over it. The list window is hooked the first time
 * WndProc sees WM_CTLCOLORLISTBOX, and unhooked when CtlXP turns themes off. FBgrColor keeps the
 * user's color so it can be restored when themed drawing, which overwrites Color, is switched off.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Graphics;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using ZALNETOR.Vcl.intfZALNETORThemes;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;

namespace ZALNETOR.Vcl.ZALNETORThemedComboBox
{
/// <summary>
/// Themed drawing needs CtlXP, the application-wide theme switch and theme availability all true,
/// as checked in UseXP; the message attributes and the themes interface both route into the members
/// below.
/// </summary>
public class TLMDThemedComboBox : Borland.Vcl.StdCtrls.TCustomComboBox, ZALNETOR.Vcl.intfZALNETORThemes.ILMDThemes
{
    internal string FAbout;

    /// <summary>
    /// Width in pixels of the drop-down button, 16 from the constructor; used by GetBtnRect and by
    /// WMPaint to keep the bitmap copy off the button.
    /// </summary>
    internal int FBtnWidth;

    internal bool FXP;

    internal bool FPressed;

    internal bool FMouseAbove;

    internal bool FMouseAboveBtn;

    /// <summary>
    /// Window handle of the drop-down list, 0 until WndProc takes it from WM_CTLCOLORLISTBOX; reset
    /// to 0 on window recreation so the new list gets hooked again.
    /// </summary>
    internal int FListBoxHandle;

    internal uint FEditBrushHandle;

    /// <summary>
    /// Color to restore when themed drawing is off; clNone means nothing has been recorded, and
    /// Color is then left unchanged.
    /// </summary>
    internal Borland.Vcl.Graphics.TColor FBgrColor;

    internal int FSbWidth;

    /// <summary>
    /// True while Paint runs, so CMColorChanged does not record the theme colors that Paint assigns
    /// to Color as the saved background.
    /// </summary>
    internal bool FPainting;

    /// <summary>
    /// Set by DoThemeChanged; tells ListBoxWndProc to fill the list background with Color on its
    /// next paint, after which the flag is cleared.
    /// </summary>
    internal bool FFillListBoxBgr;

    internal Borland.Vcl.Controls.THwndWrapper FListBoxInstance;

    /// <summary>
    /// Previous window procedure of the list, read before hooking; IntPtr.Zero means no hook is
    /// installed and CallPrevListBoxWndProc forwards nothing.
    /// </summary>
    internal System.IntPtr FListBoxWndProcOld;

    /// <summary>
    /// Clears hover and pressed state after the base handling, so leaving the control while the
    /// button is held does not leave it drawn pressed.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_MOUSELEAVE)]
    public virtual void CMMouseLeave(ref Borland.Vcl.Messages.TMessage Message)
    {
        base.CMMouseLeave(ref Message);
        this.MouseExit();
    }

    /// <summary>
    /// Marks the mouse as over the control and repaints; the base handler is not called here.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_MOUSEENTER)]
    public virtual void CMMouseEnter(ref Borland.Vcl.Messages.TMessage Message)
    {
        this.MouseEnter();
    }

    /// <summary>
    /// A recreated window has a new list window, so the handle is cleared and WndProc hooks the new
    /// list on its next WM_CTLCOLORLISTBOX.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_RECREATEWND)]
    public virtual void CMRecreateWnd(ref Borland.Vcl.Messages.TMessage Message)
    {
        base.CMRecreateWnd(ref Message);
        this.FListBoxHandle = 0;
    }

    [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_PAINT)]
    public virtual void WMPaint(ref Borland.Vcl.Messages.TWMPaint Msg)
    {
        var paintstruct = default(Borland.Vcl.Windows.tagPAINTSTRUCT);
        paintstruct.__Initialize__();
        if ((this.UseXP() == false))
        {
            base.WMPaint(ref Msg);
        }
        else
        {
            // The bitmap is made compatible with the screen DC and sized to the client area, so
            // the stock drawing can go off-screen.
            var dc = Borland.Vcl.Windows.Unit.GetDC(0);
            var bitmap = Borland.Vcl.Windows.Unit.CreateCompatibleBitmap(dc, this.ClientRect.Right, this.ClientRect.Bottom);
            Borland.Vcl.Windows.Unit.ReleaseDC(0, dc);
            var memDC = Borland.Vcl.Windows.Unit.CreateCompatibleDC(0);
            var oldBitmap = Borland.Vcl.Windows.Unit.SelectObject(memDC, bitmap);
            try
            {
                dc = Borland.Vcl.Windows.Unit.BeginPaint(Handle, out paintstruct);
                // The background is erased into the memory DC and the base painter is handed that
                // DC in Msg.DC, so all stock combo box drawing lands in the bitmap instead of the
                // window.
                this.Perform(Borland.Vcl.Messages.Unit.WM_ERASEBKGND, (int)memDC, (int)memDC);
                Msg.DC = (System.IntPtr)memDC;
                base.WMPaint(ref Msg);
                // Msg.DC is cleared once the bitmap holds the stock drawing; the memory DC it
                // pointed to is deleted in the finally block.
                Msg.DC = System.IntPtr.Zero;
                // The themed frame and button are painted straight to the window DC over the whole
                // client area before the bitmap is copied on top.
                this.Paint(dc);
                var clientRect = this.ClientRect;
                // Only the inner area is copied back: shrunk by 2 on each side and by the button
                // width plus 1 on the right. A 121 by 21 client area with the 16-pixel button
                // gives (2,2)-(102,19), leaving the themed border and button visible.
                Borland.Vcl.Windows.Unit.InflateRect(ref clientRect, -2, -2);
                clientRect.Right = (clientRect.Right - (this.FBtnWidth + 1));
                Borland.Vcl.Windows.Unit.BitBlt(dc, clientRect.Left, clientRect.Top, (clientRect.Right - clientRect.Left),
                    (clientRect.Bottom - clientRect.Top), memDC, clientRect.Left, clientRect.Top,
                    Borland.Vcl.Windows.Unit.SRCCOPY);
                Borland.Vcl.Windows.Unit.EndPaint(Handle, ref paintstruct);
                return;
            }
            finally
            {
                // The bitmap is deselected before the DC and bitmap are deleted; this also runs
                // after the return inside the try block.
                Borland.Vcl.Windows.Unit.SelectObject(memDC, oldBitmap);
                Borland.Vcl.Windows.Unit.DeleteDC(memDC);
                Borland.Vcl.Windows.Unit.DeleteObject(bitmap);
            }
        }
    }

    /// <summary>
    /// Reports the theme change as handled by setting Result to 1 after DoThemeChanged rebuilds the
    /// window.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Messages.Unit.WM_THEMECHANGED)]
    public virtual void WMThemeChanged(ref Borland.Vcl.Messages.TMessage Msg)
    {
        this.DoThemeChanged();
        Msg.Result = (System.IntPtr)1;
    }

    /// <summary>
    /// Returns CtlXP only when the control supports themes, the application-wide theme setting is
    /// on and themes are available; otherwise false whatever CtlXP holds.
    /// </summary>
    protected internal bool UseXP()
    {
        var result = false;
        if ((this.ControlSupportsXP() &&
             ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.UseXPThemes &&
             ZALNETOR.Vcl.LMDXPStyles.Unit.XPThemesAvailable))
        {
            result = this.CtlXP;
        }

        return result;
    }

    /// <summary>
    /// Forwards a list message to the saved original procedure and stores its result; with no saved
    /// procedure the message goes nowhere and Result keeps its value.
    /// </summary>
    protected internal void CallPrevListBoxWndProc(ref Borland.Vcl.Messages.TMessage Message)
    {
        if ((this.FListBoxWndProcOld != System.IntPtr.Zero))
        {
            Message.Result = Borland.Vcl.Windows.Unit.CallWindowProc(this.FListBoxWndProcOld, (uint)this.FListBoxHandle,
                (uint)Message.Msg, Message.WParam, Message.LParam);
        }
    }

    /// <summary>
    /// Subclasses can return false to turn off themed drawing whatever CtlXP holds.
    /// </summary>
    protected internal virtual bool ControlSupportsXP()
    {
        return true;
    }

    /// <summary>
    /// Forwards to the virtual method so that overrides also apply when called through the
    /// interface.
    /// </summary>
    bool ZALNETOR.Vcl.intfZALNETORThemes.ILMDThemes.ControlSupportsXP()
    {
        return this.ControlSupportsXP();
    }

    /// <summary>
    /// Shrinks the client area by 1 and keeps a strip FBtnWidth wide at the right edge in
    /// left-to-right mode, at the left edge otherwise. A 121 by 21 client area in left-to-right
    /// mode gives (104,1)-(120,20).
    /// </summary>
    protected internal Borland.Vcl.Types.TRect GetBtnRect()
    {
        var result = ClientRect;
        Borland.Vcl.Windows.Unit.InflateRect(ref result, -1, -1);
        if ((this.BiDiMode == Borland.Vcl.Classes.TBiDiMode.bdLeftToRight))
        {
            result.Left = (result.Right - this.FBtnWidth);
        }
        else
        {
            result.Right = (result.Left + this.FBtnWidth);
        }

        return result;
    }

    /// <summary>
    /// Hooked procedure of the drop-down list. On a paint or print-client message while
    /// FFillListBoxBgr is set, it fills the list's client rectangle with the control's Color, using
    /// the supplied DC for WM_PRINTCLIENT or a window DC it gets for WM_PAINT; every message then
    /// goes on to the original procedure.
    /// </summary>
    protected internal void ListBoxWndProc(ref Borland.Vcl.Messages.TMessage Message)
    {
        if (((Message.Msg == Borland.Vcl.Messages.Unit.WM_PRINTCLIENT) || (Message.Msg == Borland.Vcl.Messages.Unit.WM_PAINT)))
        {
            if (this.FFillListBoxBgr)
            {
                Canvas.Brush.Style = Borland.Vcl.Graphics.TBrushStyle.bsSolid;
                Canvas.Brush.Color = Color;
                uint dc = 0;
                var wmprint = default(Borland.Vcl.Messages.TWMPrint);
                Borland.Vcl.Types.TRect rect;
                switch (Message.Msg)
                {
                    case Borland.Vcl.Messages.Unit.WM_PRINTCLIENT:
                        wmprint = new Borland.Vcl.Messages.TWMPrint(Message);
                        dc = (uint)wmprint.DC;
                        break;
                    case Borland.Vcl.Messages.Unit.WM_PAINT:
                        dc = Borland.Vcl.Windows.Unit.GetWindowDC((uint)this.FListBoxHandle);
                        Borland.Vcl.Windows.Unit.GetClientRect((uint)this.FListBoxHandle, out rect);
                        rect.Top = (rect.Top + 1);
                        rect.Left = (rect.Left + 1);
                        rect.Right = (rect.Right + 1);
                        rect.Bottom = (rect.Bottom + 1);
                        break;
                }

                Borland.Vcl.Windows.Unit.GetClientRect((uint)this.FListBoxHandle, out rect);
                Borland.Vcl.Windows.Unit.FillRect(dc, ref rect, Canvas.Brush.Handle);
                if ((Message.Msg == Borland.Vcl.Messages.Unit.WM_PAINT))
                {
                    // Only the DC fetched here for WM_PAINT is released; the WM_PRINTCLIENT DC
                    // comes with the message from its sender.
                    Borland.Vcl.Windows.Unit.ReleaseDC((uint)this.FListBoxHandle, dc);
                }

                this.FFillListBoxBgr = false;
            }
        }

        this.CallPrevListBoxWndProc(ref Message);
    }

    /// <summary>
    /// A press inside the button rectangle sets FPressed and repaints; presses elsewhere leave the
    /// state alone.
    /// </summary>
    protected internal override void MouseDown(Borland.Vcl.Controls.TMouseButton Button,
        Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
    {
        base.MouseDown(Button, Shift, X, Y);
        var btnRect = GetBtnRect();
        if ((Borland.Vcl.Types.Unit.PtInRect(btnRect,
                 Borland.Vcl.Types.Unit.Point(X, Y)) != false))
        {
            this.FPressed = true;
            Invalidate();
        }
    }

    /// <summary>
    /// Repaints only when the pointer crosses the button edge, comparing the old button-hover flag
    /// with the new one so ordinary moves cause no redraw.
    /// </summary>
    protected internal override void MouseMove(Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
    {
        base.MouseMove(Shift, X, Y);
        var fMouseAboveBtn = this.FMouseAboveBtn;
        var btnRect = GetBtnRect();
        if ((Borland.Vcl.Types.Unit.PtInRect(btnRect,
                 Borland.Vcl.Types.Unit.Point(X, Y)) != false))
        {
            this.FMouseAboveBtn = true;
        }
        else
        {
            this.FMouseAboveBtn = false;
        }

        if ((fMouseAboveBtn != this.FMouseAboveBtn))
        {
            Invalidate();
        }
    }

    /// <summary>
    /// Any release clears the pressed state and repaints, wherever the press started.
    /// </summary>
    protected internal override void MouseUp(Borland.Vcl.Controls.TMouseButton Button,
        Borland.Vcl.Classes.TShiftState Shift, int X, int Y)
    {
        base.MouseUp(Button, Shift, X, Y);
        this.FPressed = false;
        Invalidate();
    }

    /// <summary>
    /// Skipped while the component is loading or reading. Otherwise it sets up the one-time list
    /// fill and recreates the window, then records the current Color as the saved background when
    /// themed, or restores the saved one when not.
    /// </summary>
    protected internal virtual void DoThemeChanged()
    {
        if (((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) &
              (Borland.Vcl.Classes.TComponentState.csLoading | Borland.Vcl.Classes.TComponentState.csReading)) == 0))
        {
            this.FFillListBoxBgr = true;
            RecreateWnd();
            if ((UseXP()))
            {
                this.FBgrColor = Color;
            }
            else
            {
                if ((this.FBgrColor != Borland.Vcl.Graphics.Unit.clNone))
                {
                    Color = FBgrColor;
                }
            }

            Invalidate();
        }
    }

    protected internal virtual void MouseEnter()
    {
        this.FMouseAbove = true;
        Invalidate();
    }

    /// <summary>
    /// Clears all three flags, so the next paint shows the frame and button in their plain states.
    /// </summary>
    protected internal virtual void MouseExit()
    {
        this.FMouseAbove = false;
        this.FMouseAboveBtn = false;
        this.FPressed = false;
        Invalidate();
    }

    /// <summary>
    /// Does nothing unless themed. Frame and button states start at 1: disabled sets both to 4,
    /// hover sets the frame to 2, button hover sets the button to 2, and a press sets it to 3,
    /// overriding hover. It also sets Color from the custom disabled color or a theme color so the
    /// edit area matches, with FPainting keeping that out of the saved background.
    /// </summary>
    protected internal virtual void Paint([Borland.Vcl.Windows.HDC] uint DestDC)
    {
        if ((UseXP()))
        {
            this.FPainting = true;
            Borland.Vcl.Types.TRect rect;
            Borland.Vcl.Windows.Unit.GetWindowRect(Handle, out rect);
            var clientRect = this.ClientRect;
            var frameState = 1;
            var buttonState = 1;
            uint color = 0;
            if ((!Enabled))
            {
                frameState = 4;
                buttonState = 4;
                // A custom disabled color from the theme engine takes precedence; otherwise the
                // theme service's color for the disabled frame is used when the lookup returns 0.
                if ((ZALNETOR.Vcl.ZALNETORThemes.Unit.ZALNETORThemeEngine.Enabled &&
                     (ZALNETOR.Vcl.ZALNETORThemes.Unit.ZALNETORThemeEngine.DisabledColorMode ==
                      ZALNETOR.Vcl.ZALNETORThemes.TLMDStateColorMode.scmCustom)))
                {
                    Color = ZALNETOR.Vcl.ZALNETORThemes.Unit.ZALNETORThemeEngine.CustomDisabledColor;
                }
                else
                {
                    if ((ZALNETOR.Vcl.LMDXPStyles.Unit.GetThemeColor(
                             ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ZALNETOR.Vcl.LMDXPThemeManager
                                 .TLMDThemedItem.tiComboBox], 0,
                             frameState, 3802, ref color) == 0))
                    {
                        Color = ((Borland.Vcl.Graphics.TColor)(color));
                    }
                }
            }
            else
            {
                if ((this.FMouseAbove))
                {
                    frameState = 2;
                }

                // Color is changed only when the theme lookup returns 0; on any other return it
                // keeps its value.
                if ((ZALNETOR.Vcl.LMDXPStyles.Unit.GetThemeColor(
                         ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ZALNETOR.Vcl.LMDXPThemeManager.TLMDThemedItem
                             .tiComboBox],
                         0, frameState, 3802, ref color) == 0))
                {
                    Color = ((Borland.Vcl.Graphics.TColor)(color));
                }
            }

            if ((this.FMouseAboveBtn))
            {
                buttonState = 2;
            }

            if ((this.FPressed))
            {
                buttonState = 3;
            }

            // Part 0 is drawn over the full client area as the frame; part 1 is then drawn over it
            // in the button rectangle.
            ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(
                ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ZALNETOR.Vcl.LMDXPThemeManager.TLMDThemedItem.tiComboBox], DestDC
                , 0, frameState, clientRect, System.IntPtr.Zero);
            ZALNETOR.Vcl.LMDXPStyles.Unit.DrawThemeBackground(
                ZALNETOR.Vcl.LMDXPThemeManager.Unit.ZALNETORThemeService()[ZALNETOR.Vcl.LMDXPThemeManager.TLMDThemedItem.tiComboBox], DestDC
                , 1, buttonState, GetBtnRect(), System.IntPtr.Zero);
            this.FPainting = false;
        }
    }

    /// <summary>
    /// Saves the list's current window procedure, then replaces it with an object instance that
    /// calls ListBoxWndProc. The wrapper object is created once and reused on later calls.
    /// </summary>
    protected internal void SetNewListBoxWndProc()
    {
        if ((this.FListBoxInstance == null))
        {
            this.FListBoxInstance = new Borland.Vcl.Controls.THwndWrapper();
        }

        this.FListBoxInstance.Handle = (uint)this.FListBoxHandle;
        this.FListBoxWndProcOld =
            ((System.IntPtr)(Borland.Vcl.Windows.Unit.GetWindowLong((uint)this.FListBoxHandle,
                Borland.Vcl.Windows.Unit.GWL_WNDPROC)));
        this.FListBoxInstance.FObjInstance =
            Borland.Vcl.WinUtils.Unit.MakeObjectInstance(new Borland.Vcl.Controls.TWndMethod(this.ListBoxWndProc));
        Borland.Vcl.Windows.Unit.SetWindowLong((uint)this.FListBoxHandle, Borland.Vcl.Windows.Unit.GWL_WNDPROC,
            this.FListBoxInstance.FObjInstance);
    }

    /// <summary>
    /// Puts the saved procedure back, frees the object instance and clears the saved procedure so
    /// CallPrevListBoxWndProc stops forwarding. Returns at once if no wrapper was ever created.
    /// </summary>
    protected internal void RestoreListBoxWndProc()
    {
        if ((this.FListBoxInstance == null))
        {
            return;
        }

        Borland.Vcl.Windows.Unit.SetWindowLong(this.FListBoxInstance.Handle, Borland.Vcl.Windows.Unit.GWL_WNDPROC,
            ((System.Int32)(this.FListBoxWndProcOld)));
        this.FListBoxInstance.Handle = 0;
        if ((this.FListBoxInstance.FObjInstance != null))
        {
            Borland.Vcl.WinUtils.Unit.FreeObjectInstance(this.FListBoxInstance.FObjInstance);
        }

        this.FListBoxInstance.FObjInstance = null;
        this.FListBoxWndProcOld = System.IntPtr.Zero;
    }

    /// <summary>
    /// The first WM_CTLCOLORLISTBOX seen while themed, with no list hooked yet, supplies the list
    /// handle in LParam and installs the hook; that one message is not passed to the base
    /// procedure.
    /// </summary>
    protected internal override void WndProc(ref Borland.Vcl.Messages.TMessage Message)
    {
        if (((this.FListBoxHandle == 0) &&
             (Message.Msg == Borland.Vcl.Messages.Unit.WM_CTLCOLORLISTBOX) && UseXP()))
        {
            this.FListBoxHandle = (int)Message.LParam;
            SetNewListBoxWndProc();
        }
        else
        {
            base.WndProc(ref Message);
        }
    }

    /// <summary>
    /// Records color changes as the background to restore later, ignoring those made by Paint and
    /// those made during loading or reading.
    /// </summary>
    [Borland.Delphi.System.MessageMethodAttribute(Borland.Vcl.Controls.Unit.CM_COLORCHANGED)]
    public virtual void CMColorChanged(ref Borland.Vcl.Messages.TMessage Message)
    {
        base.CMColorChanged(ref Message);
        if (((this.FPainting == false) &&
             ((Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) &
               (Borland.Vcl.Classes.TComponentState.csLoading | Borland.Vcl.Classes.TComponentState.csReading)) == 0)))
        {
            this.FBgrColor = Color;
        }
    }

    protected internal bool MouseAbove
    {
        get
        {
            return FMouseAbove;
        }
    }

    /// <summary>
    /// Starts with no list handle, no saved color and themes requested; because FXP is still false,
    /// setting CtlXP to true runs its setter, which hooks the list when UseXP allows and calls
    /// DoThemeChanged.
    /// </summary>
    public TLMDThemedComboBox(System.ComponentModel.Component aOwner) : base(aOwner)
    {
        FFillListBoxBgr = false;
        this.FBtnWidth = 16;
        this.FSbWidth = 19;
        this.FMouseAbove = false;
        this.FMouseAboveBtn = false;
        this.FPressed = false;
        this.FListBoxHandle = 0;
        this.FEditBrushHandle = 0;
        this.FBgrColor = Borland.Vcl.Graphics.Unit.clNone;
        this.CtlXP = true;
    }

    /// <summary>
    /// Disposed_ keeps the base destruction from running a second time.
    /// </summary>
    public override void Destroy()
    {
        if ((Disposed_ == false))
        {
            base.Destroy();
            Disposed_ = true;
        }
    }

    /// <summary>
    /// A change switches the hook and colors together: when UseXP then holds, the list is hooked
    /// and Color saved; otherwise the saved color is restored and the hook removed. Both paths end
    /// in DoThemeChanged, and setting the current value does nothing.
    /// </summary>
    public bool CtlXP
    {
        get
        {
            return this.FXP;
        }
        set
        {
            if ((value != this.FXP))
            {
                this.FXP = value;
                if ((UseXP()))
                {
                    SetNewListBoxWndProc();
                    this.FBgrColor = Color;
                }
                else
                {
                    if ((this.FBgrColor != Borland.Vcl.Graphics.Unit.clNone))
                    {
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
        [return: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
        get
        {
            return this.FAbout;
        }
        [param: ZALNETOR.Vcl.ZALNETORTypes.TLMDAboutVar]
        set
        {
            this.FAbout = value;
        }
    }

    /// <summary>
    /// Stored-specifier for About; returning false keeps the text out of streamed form data.
    /// </summary>
    public bool stored_About()
    {
        return false;
    }

    /// <summary>
    /// Exposes the base list handle read-only and hides it from the property browser.
    /// </summary>
    [System.ComponentModel.BrowsableAttribute(false)]
    public new uint ListHandle
    {
        [return: HWND]
        get
        {
            return base.ListHandle;
        }
    }

    /// <summary>
    /// Exposes the base OnDropDown event again; both accessors are synchronized on the instance.
    /// </summary>
    public new Borland.Vcl.Classes.TNotifyEvent OnDropDown
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return base.OnDropDown;
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            base.OnDropDown = value;
        }
    }
}

}
