/*
 * Shows an icon in the Windows notification area through Shell_NotifyIcon and ties it to hiding
 * and restoring the application. A single notify-icon record, FIconData, is filled once and then
 * changed in place: SetActive adds it, SetHint, Refresh and ShowBalloonHint resend it with
 * NIM_MODIFY, and SetActive or Dispose deletes it. Animation uses one of two timer kinds chosen by
 * TimerMode, and each tick copies the next image-list frame into FCurrentIcon before refreshing.
 * The two window procedures catch minimize and close system commands, so the taskbar button is
 * hidden or a close becomes a hide. Active is only applied after streaming ends, in Loaded.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.ShellAPI;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCont;
using ZALNETOR.Vcl.ZALNETORShUtils;
using ZALNETOR.Vcl.ZALNETORTimer;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORWndProcComponent;

namespace ZALNETOR.Vcl.ZALNETORTrayIcon
{
    public partial class TLMDTrayIcon : TLMDWndProcComponent
    {
        /// <summary>
        /// Icon set by the user. Its OnChange handler, IconChanged, copies it into FCurrentIcon, so
        /// this object is never replaced, only assigned into.
        /// </summary>
        internal Borland.Vcl.Graphics.TIcon FIcon;
        internal bool FActive;
        /// <summary>
        /// Icon actually shown in the tray. Refresh copies its handle into FIconData.hIcon, and
        /// animation frames are written into it.
        /// </summary>
        internal Borland.Vcl.Graphics.TIcon FCurrentIcon;
        internal bool FAnimated;
        internal Borland.Vcl.Menus.TPopupMenu FPopUpMenu;
        internal Borland.Vcl.ImgList.TCustomImageList FImageList;
        /// <summary>
        /// Passed with FImageList to LMDIMLCount and LMDIMLItemIcon to choose which frames are
        /// counted and drawn.
        /// </summary>
        internal int FListIndex;
        internal TLMDTimerMode FTimerMode;
        internal Borland.Vcl.Classes.TThreadPriority FThreadPriority;
        internal TLMDTimerInterval FInterval;
        /// <summary>
        /// Index of the next frame to draw, not the one on screen. EnableTimer and the wrap in
        /// GetTimer set it back to 0.
        /// </summary>
        internal int FCounter;
        /// <summary>
        /// Timer used for tmNormal and tmGlobalTimer. FTimer below serves tmHiTimer and tmThreaded,
        /// and ActivateTimer only creates the one that matches the current mode.
        /// </summary>
        internal TLMDTimer FTimerId;
        internal TLMDHiTimer FTimer;
        internal bool FIntClick;
        /// <summary>
        /// Set after the last frame when looping is off. The next tick then sets Animated to false
        /// instead of drawing.
        /// </summary>
        internal bool FCancelAnimation;
        internal string FHint;
        /// <summary>
        /// The one record handed by reference to every Shell_NotifyIcon call. Its fields persist
        /// between calls, so each call sends whatever earlier setters left in it.
        /// </summary>
        internal TNotifyIconData2K FIconData;
        internal string FBalloonHint;
        internal string FBalloonTitle;
        internal TLMDBalloonFlags FBalloonFlags;
        /// <summary>
        /// Balloon display time, copied into uTimeout by the parameterless ShowBalloonHint.
        /// </summary>
        internal int FTimeOut;
        internal Borland.Vcl.Types.TPoint FInternal;
        internal TLMDTrayIconOptions FOptions;
        internal Borland.Vcl.Classes.TNotifyEvent FOnNoClose;
        internal Borland.Vcl.Classes.TNotifyEvent FOnDblClick;
        internal Borland.Vcl.Classes.TNotifyEvent FOnClick;
        internal Borland.Vcl.Classes.TNotifyEvent FOnPopUp;
        internal TMouseEvent FOnMouseDown;
        internal TMouseEvent FOnMouseUp;
        internal TMouseMoveEvent FOnMouseMove;
        internal Borland.Vcl.Classes.TNotifyEvent FOnAnimate;

        /// <summary>
        /// The first three are ComponentState bit masks, tested after casting the state set to int.
        /// The rest are Windows message, command and ShowWindow codes.
        /// </summary>
        private const int csLoading = 1;
        private const int csReading = 2;
        private const int csDesigning = 16;
        private const int NIM_ADD = 0;
        private const int NIM_DELETE = 2;
        private const uint NIF_TIP = 4;
        private const uint NIF_INFO = 16;
        private const int SW_HIDE = 0;
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOW = 5;
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_MINIMIZE = 0xF020;
        private const int SC_CLOSE = 0xF060;

        #region Proeprty methods

        /// <summary>
        /// Acts only when the value changes; at design time it just stores the flag. Animation
        /// starts only if the icon is active, an image list is set and it holds at least one frame
        /// at FListIndex. Otherwise the timer of the current mode is freed. GetTimer also ends
        /// animation through this setter.
        /// </summary>
        internal void SetAnimated(bool aValue)
        {
            if (aValue != FAnimated)
            {
                FAnimated = aValue;
                if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csDesigning) == 0)
                {
                    if (FAnimated && FActive && FImageList != null && ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLCount(FImageList, FListIndex) > 0)
                    {
                        // Cleared so a run that ended without looping does not stop the new run on
                        // its first tick.
                        FCancelAnimation = false;
                        // ActivateTimer must run before EnableTimer, because EnableTimer
                        // dereferences the timer it creates and also resets FCounter to 0.
                        ActivateTimer();
                        EnableTimer(true);
                    }
                    else
                    {
                        DeActivateTimer(FTimerMode);
                        // With tioAniRestoreIcon, the static icon replaces whatever frame was last
                        // drawn.
                        if ((FOptions & TLMDTrayIconOptions.tioAniRestoreIcon) != 0)
                            SetDefaultIcon();
                    }
                }
            }
        }

        /// <summary>
        /// FreeNotification makes Notification clear this reference when the list is destroyed. A
        /// running animation is not restarted here.
        /// </summary>
        internal void SetImageList(Borland.Vcl.ImgList.TCustomImageList aValue)
        {
            FImageList = aValue;
            if (FImageList != null)
                FImageList.FreeNotification(this);
        }

        /// <summary>
        /// Does nothing unless NewStyleControls is true. While designing, loading or reading it
        /// only stores the flag, and Loaded later replays it.
        /// </summary>
        internal void SetActive(bool aValue)
        {
            if (Borland.Vcl.Controls.Unit.NewStyleControls)
            {
                if (aValue != FActive)
                {
                    FActive = aValue;
                    if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & (csDesigning | csLoading | csReading)) == 0)
                    {
                        if (Active)
                        {
                            Enabled = true;
                            // If the application window is already minimized and minimized display
                            // is not wanted, the main form is kept hidden and the taskbar button
                            // is hidden.
                            if (Borland.Vcl.Windows.Unit.IsIconic(TaskBarHandle()) == true
                                && (FOptions & TLMDTrayIconOptions.tioShowMinimizedIcon) == 0)
                            {
                                Borland.Vcl.Forms.Unit.Application.ShowMainForm = false;
                                TaskBarShow(false);
                            }
                            else
                                Borland.Vcl.Forms.Unit.Application.ShowMainForm = true;

                            // Order: the timer is created first. SetDefaultIcon then fills hIcon
                            // through Refresh, so the NIM_ADD call carries an image. When
                            // animated, hIcon keeps whatever FCurrentIcon holds until the first
                            // tick.
                            ActivateTimer();
                            if (!FAnimated)
                                SetDefaultIcon();
                            NotifyIcon(NIM_ADD);
                            EnableTimer(true);
                        }
                        else
                        {
                            // Deactivation restores the application window with SW_SHOWNORMAL
                            // before the tray icon is deleted and the timer is freed.
                            Enabled = false;
                            Borland.Vcl.Forms.Unit.Application.ShowMainForm = true;
                            Borland.Vcl.Windows.Unit.ShowWindow(this.TaskBarHandle(), SW_SHOWNORMAL);
                            NotifyIcon(NIM_DELETE);
                            DeActivateTimer(FTimerMode);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Null and empty count as equal, so a change from null to "" does nothing. Setting ""
        /// after "abc" clears NIF_TIP, and Refresh resends the record.
        /// </summary>
        internal void SetHint([In] string aValue)
        {
            if ((aValue ?? "") != (FHint ?? ""))
            {
                FHint = aValue;
                FIconData.szTip = FHint;
                if ((FHint != null ? FHint.Length : 0) > 0)
                    FIconData.uFlags |= NIF_TIP;
                else
                    FIconData.uFlags &= ~NIF_TIP;
                Refresh();
            }
        }

        /// <summary>
        /// Assign copies into the existing FIcon, which fires its OnChange and so reaches
        /// IconChanged.
        /// </summary>
        internal void SetIcon(Borland.Vcl.Graphics.TIcon aValue)
        {
            FIcon.Assign(aValue);
        }

        /// <summary>
        /// The null-conditional call allows clearing the menu. Registering for notification lets
        /// Notification drop the reference later.
        /// </summary>
        internal void SetPopUpMenu(Borland.Vcl.Menus.TPopupMenu aValue)
        {
            if (FPopUpMenu != aValue)
            {
                FPopUpMenu = aValue;
                FPopUpMenu?.FreeNotification(this);
            }
        }

        /// <summary>
        /// While loading, only the field changes. Otherwise the timer of the old mode is freed
        /// first, because DeActivateTimer chooses the timer by the mode it is given. ActivateTimer
        /// then creates the new one if animated, but does not enable it.
        /// </summary>
        internal void SetTimerMode(TLMDTimerMode aValue)
        {
            if (FTimerMode != aValue)
            {
                if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csLoading) != 0)
                    FTimerMode = aValue;
                else
                {
                    DeActivateTimer(FTimerMode);
                    FTimerMode = aValue;
                    ActivateTimer();
                }
            }
        }

        /// <summary>
        /// Reader for the NoClose value registered in DefineProperties. It stores the value as the
        /// tioDisableCloseButton bit in FOptions.
        /// </summary>
        internal void ReadNoClose(Borland.Vcl.Classes.TReader Reader)
        {
            NoClose = Reader.ReadBoolean();
        }

        /// <summary>
        /// Reader for ShowMinimizedIcon, stored as the tioShowMinimizedIcon bit.
        /// </summary>
        internal void ReadShowMinimizedIcon(Borland.Vcl.Classes.TReader Reader)
        {
            ShowMinimizedIcon = Reader.ReadBoolean();
        }

        #endregion // Proeprty methods

        #region Non-Proeprty methods

        /// <summary>
        /// Index 0 reads tioDisableCloseButton and index 1 reads tioShowMinimizedIcon. Any other
        /// index returns false.
        /// </summary>
        internal bool GetBoolean([In] int Index)
        {
            bool result = false;

            switch (Index)
            {
                case 0:
                    result = (FOptions & TLMDTrayIconOptions.tioDisableCloseButton) != 0;
                    break;
                case 1:
                    result = (FOptions & TLMDTrayIconOptions.tioShowMinimizedIcon) != 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Written from its callers, NoClose and ShowMinimizedIcon (no copy of this version has it): the
        /// same index-to-option mapping as GetBoolean.
        /// </summary>
        internal void SetBoolean([In] int Index, bool aValue)
        {
            // Any index other than 0 maps to tioShowMinimizedIcon. For example, SetBoolean(1,
            // true) ORs that bit into FOptions, and SetBoolean(1, false) masks it out.
            TLMDTrayIconOptions option = Index == 0 ? TLMDTrayIconOptions.tioDisableCloseButton : TLMDTrayIconOptions.tioShowMinimizedIcon;
            if (aValue)
                FOptions |= option;
            else
                FOptions &= ~option;
        }


        /// <summary>
        /// Tick handler for both timer kinds. With 3 frames it draws 0, 1 and 2, then the counter
        /// reaches 3 and wraps to 0. Without tioAniLoop the cancel flag is then set, so frame 2
        /// stays for one more interval before the next tick turns Animated off.
        /// </summary>
        internal void GetTimer(object Sender)
        {
            if (FCancelAnimation)
            {
                Animated = false;
            }
            else
            {
                ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLItemIcon(ImageList, FListIndex, FCounter, FCurrentIcon);
                Refresh();
                if (FOnAnimate != null)
                    FOnAnimate(this);
                FCounter++;
                if (FCounter >= ZALNETOR.Vcl.ZALNETORCont.Unit.LMDIMLCount(FImageList, FListIndex))
                {
                    FCounter = 0;
                    if ((FOptions & TLMDTrayIconOptions.tioAniLoop) == 0)
                        FCancelAnimation = true;
                }
            }
        }

        /// <summary>
        /// The code is NIM_ADD (0), NIM_MODIFY (1) or NIM_DELETE (2). At design time no call is
        /// made and false is returned. Otherwise it returns whether the shell reported success.
        /// </summary>
        internal bool NotifyIcon(ushort aValue)
        {
            bool succeeded = false;

            if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csDesigning) == 0)
            {
                succeeded = (int)ZALNETOR.Vcl.ZALNETORShUtils.Unit.ZALNETORShell_NotifyIcon(aValue, ref FIconData) != 0;
            }

            return succeeded;
        }

        /// <summary>
        /// OnChange handler of FIcon. It makes the new icon visible at once, even while animated,
        /// until the next tick overwrites FCurrentIcon.
        /// </summary>
        internal void IconChanged(object Sender)
        {
            if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csDesigning) == 0)
            {
                FCurrentIcon.Assign(FIcon);
                Refresh();
            }
        }

        /// <summary>
        /// Does nothing unless Animated is true. It creates a timer only if the matching field is
        /// null, so repeated calls keep the existing timer. Both timer kinds call GetTimer.
        /// </summary>
        internal void ActivateTimer()
        {
            if (FAnimated)
            {
                switch (FTimerMode)
                {
                    case TLMDTimerMode.tmGlobalTimer:
                    case TLMDTimerMode.tmNormal:
                        if (FTimerId == null)
                        {
                            FTimerId = new TLMDTimer((ushort)FInterval, GetTimer,
                                false, FTimerMode == TLMDTimerMode.tmGlobalTimer);
                        }
                        break;
                    case TLMDTimerMode.tmHiTimer:
                    case TLMDTimerMode.tmThreaded:
                        if (FTimer == null)
                        {
                            FTimer = new TLMDHiTimer(this);
                            FTimer.set_OnTimer(GetTimer);
                            // The threaded flag is the only difference between tmHiTimer and
                            // tmThreaded.
                            FTimer.UseThread = FTimerMode == TLMDTimerMode.tmThreaded;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Takes the mode as an argument so SetTimerMode can free the timer of the mode being left.
        /// For the other two modes, the field is set back to null so ActivateTimer will create a
        /// fresh timer.
        /// </summary>
        internal void DeActivateTimer(TLMDTimerMode aValue)
        {
            switch (aValue)
            {
                case TLMDTimerMode.tmGlobalTimer:
                case TLMDTimerMode.tmNormal:
                    if (FTimerId != null)
                    {
                        // FreeAndNil needs an object reference, so the field goes through a local
                        // and back, which leaves FTimerId null.
                        object timer = FTimerId;
                        Borland.Vcl.SysUtils.Unit.FreeAndNil(ref timer);
                        FTimerId = timer as TLMDTimer;
                    }
                    break;
                case TLMDTimerMode.tmHiTimer:
                case TLMDTimerMode.tmThreaded:
                    if (FTimer != null)
                        FTimer.Free();
                    FTimer = null;
                    break;
            }
        }

        /// <summary>
        /// Does nothing unless Animated is true. FCounter is reset on every call, enabling or not.
        /// The timer for the current mode must already exist; ActivateTimer creates it. Interval
        /// and priority are read only when enabling, so later changes to them apply on the next
        /// enable.
        /// </summary>
        internal void EnableTimer(bool aValue)
        {
            if (FAnimated)
            {
                FCounter = 0;
                switch (FTimerMode)
                {
                    case TLMDTimerMode.tmGlobalTimer:
                    case TLMDTimerMode.tmNormal:
                        if (aValue)
                            FTimerId.Interval = (ushort)FInterval;
                        FTimerId.Enabled = aValue;
                        break;
                    case TLMDTimerMode.tmHiTimer:
                    case TLMDTimerMode.tmThreaded:
                        if (aValue)
                        {
                            FTimer.Interval = (uint)FInterval;
                            FTimer.ThreadPriority = FThreadPriority;
                        }
                        FTimer.Enabled = aValue;
                        break;
                }
            }
        }

        /// <summary>
        /// The application window handle. Minimizing, hiding and showing this window is how the
        /// code hides and restores the taskbar button.
        /// </summary>
        [return: Borland.Vcl.Windows.HWND]
        internal uint TaskBarHandle()
        {
            return (uint)Borland.Vcl.Forms.Unit.Application.Handle;
        }

        /// <summary>
        /// A zero handle skips the call. Otherwise the window is shown with SW_SHOW or hidden with
        /// SW_HIDE.
        /// </summary>
        internal void TaskBarShow([In] bool show)
        {
            int aHandle = (int)TaskBarHandle();
            if (aHandle != 0)
            {
                if (show)
                    Borland.Vcl.Windows.Unit.ShowWindow((uint)aHandle, SW_SHOW);
                else
                    Borland.Vcl.Windows.Unit.ShowWindow((uint)aHandle, SW_HIDE);
            }
        }

        #endregion // Non-Proeprty methods

        #region Overriden methods

        /// <summary>
        /// Lets streamed NoClose and ShowMinimizedIcon values load into FOptions. The null writer
        /// and false mean these values are never written; they persist through Options.
        /// </summary>
        protected internal override void DefineProperties(Borland.Vcl.Classes.TFiler Filer)
        {
            base.DefineProperties(Filer);
            Filer.DefineProperty("NoClose", ReadNoClose, null, false);
            Filer.DefineProperty("ShowMinimizedIcon", ReadShowMinimizedIcon, null, false);
        }

        /// <summary>
        /// SetActive ignores a value equal to FActive, so the flag is cleared first. Assigning true
        /// then runs the add path now that csLoading is off.
        /// </summary>
        protected internal override void Loaded()
        {
            base.Loaded();
            if (FActive)
            {
                FActive = false;
                Active = true;
            }
        }

        /// <summary>
        /// Drops references to a menu or image list being destroyed. The image list is cleared
        /// through the property so SetImageList runs.
        /// </summary>
        protected internal override void Notification(Component aComponent, Borland.Vcl.Classes.TOperation Operation)
        {
            base.Notification(aComponent, Operation);
            if (Operation == Borland.Vcl.Classes.TOperation.opRemove)
            {
                if (aComponent == FPopUpMenu)
                    FPopUpMenu = null;
                if (aComponent == FImageList)
                    ImageList = null;
            }
        }

        /// <summary>
        /// Runs on the application window's messages before normal handling. Returning true marks
        /// the message handled. Only a close that becomes a hide, or a minimize that hides the
        /// taskbar button, returns true. That minimize is done here before the button is hidden.
        /// </summary>
        protected internal override bool AppWndProc(ref Borland.Vcl.Messages.TMessage Message)
        {
            bool handled = false;
            if (FActive)
            {
                switch (Message.Msg)
                {
                    case WM_SYSCOMMAND:
                        switch (new TWMSysCommand(Message).CmdType)
                        {
                            case SC_MINIMIZE:
                                if ((FOptions & TLMDTrayIconOptions.tioShowMinimizedIcon) == 0)
                                {
                                    // Minimizes the application here because the message is
                                    // reported handled. The button is then hidden with
                                    // TaskBarShow(false).
                                    Borland.Vcl.Forms.Unit.Application.Minimize();
                                    TaskBarShow(false);
                                    handled = true;
                                }
                                break;
                            case SC_CLOSE:
                                if ((FOptions & TLMDTrayIconOptions.tioDisableCloseButton) != 0)
                                {
                                    this.HideApplication();
                                    if (FOnNoClose != null)
                                        FOnNoClose(WndOwner);
                                    handled = true;
                                }
                                break;
                        }
                        break;
                }
            }
            return handled;
        }

        protected internal override void WndProc(ref Borland.Vcl.Messages.TMessage Message)
        {
            // While destroying or inactive, every message goes straight to the base handler.
            if (FDestroying || !FActive)
            {
                base.WndProc(ref Message);
                return;
            }
            switch (Message.Msg)
            {
                case WM_SYSCOMMAND:
                    int cmd = new TWMSysCommand(Message).CmdType;
                    switch (cmd)
                    {
                        case SC_MINIMIZE:
                            {
                                // Here the base handler performs the minimize first, and only then
                                // is the taskbar button hidden.
                                base.WndProc(ref Message);
                                if ((FOptions & TLMDTrayIconOptions.tioShowMinimizedIcon) == 0)
                                {
                                    TaskBarShow(false);
                                }
                            }
                            break;
                        case SC_CLOSE:
                            {
                                // With tioDisableCloseButton set, the close is not passed on, so
                                // it becomes a hide followed by OnNoClose.
                                if ((FOptions & TLMDTrayIconOptions.tioDisableCloseButton) != 0)
                                {
                                    this.HideApplication();
                                    if (FOnNoClose != null)
                                        FOnNoClose(WndOwner);
                                }
                                else
                                {
                                    base.WndProc(ref Message);
                                }
                            }
                            break;
                        default:
                            {
                                base.WndProc(ref Message);
                            }
                            break;
                    }
                    break;
                default:
                    {
                        base.WndProc(ref Message);
                    }
                    break;
            }
        }

        public override void Dispose()
        {
            // Disposed_ makes a second call do nothing.
            if (!Disposed_)
            {
                // Order: the timer is freed first so no tick refreshes a deleted icon. The icon is
                // deleted before its callback window, named in FIconData.Wnd, is released. The
                // icons are freed last.
                DeActivateTimer(FTimerMode);
                NotifyIcon(NIM_DELETE);
                Enabled = false;
                Borland.Vcl.WinUtils.Unit.DeallocateHWnd(FIconData.Wnd);
                object icon = FIcon;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref icon);
                FIcon = icon as Borland.Vcl.Graphics.TIcon;
                object currentIcon = FCurrentIcon;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref currentIcon);
                FCurrentIcon = currentIcon as Borland.Vcl.Graphics.TIcon;
                base.Dispose();
                Disposed_ = true;
            }
        }

        /// <summary>
        /// Written from the fields the methods use and the properties' DefaultValue attributes (no copy of
        /// this version has its constructor; the flat copy's sets the same defaults on its own fields). Both
        /// icons exist before IconChanged, Refresh or SetDefaultIcon read them. The notify-icon record names
        /// the component's own window and the callback message 1125 (WM_USER + 101) the flat copy sends.
        /// Active starts true without adding the icon, as in the flat copy: Loaded or a later Active
        /// assignment adds it.
        /// </summary>
        public TLMDTrayIcon(Component AOwner) : base(AOwner)
        {
            FIcon = new Borland.Vcl.Graphics.TIcon();
            // Wiring OnChange here is what lets both Icon assignments and in-place edits reach
            // FCurrentIcon.
            FIcon.OnChange = IconChanged;
            FCurrentIcon = new Borland.Vcl.Graphics.TIcon();
            FIconData.cbSize = Unit.NotifyIconDataSize;
            // Window named in the record for tray callbacks. Its messages go to WndProc, and
            // Dispose deallocates it.
            FIconData.Wnd = Borland.Vcl.WinUtils.Unit.AllocateHWnd(WndProc);
            FIconData.uID = 0;
            FIconData.uCallbackMessage = 1125;
            // NIF_MESSAGE | NIF_ICON; SetHint adds NIF_TIP once there is a hint.
            FIconData.uFlags = 3;
            FActive = true;
            FTimerMode = TLMDTimerMode.tmNormal;
            FThreadPriority = Borland.Vcl.Classes.TThreadPriority.tpNormal;
            FInterval = (TLMDTimerInterval)200;
            FTimeOut = 10000;
            FOptions = TLMDTrayIconOptions.tioAniRestoreIcon | TLMDTrayIconOptions.tioAniLoop | TLMDTrayIconOptions.tioRestoreOnDblClick;
        }

        #endregion // Overriden methods

        #region Public methods

        /// <summary>
        /// True when the application window is iconic or not visible. For example, after
        /// TaskBarShow(false) the window is hidden though not iconic, so this returns true.
        /// </summary>
        public bool IsMinimized()
        {
            return !(Borland.Vcl.Windows.Unit.IsIconic(TaskBarHandle()) == false
                && Borland.Vcl.Windows.Unit.IsWindowVisible(TaskBarHandle()) != false);
        }

        /// <summary>
        /// Same flag ShowBalloonHint checks before sending anything.
        /// </summary>
        public bool CanShowBallonHint()
        {
            return Unit.AllowBallonHints;
        }

        /// <summary>
        /// Returns FCounter, which has already moved past the frame on screen. After frame 0 is
        /// drawn it returns 1, and after the last frame it returns 0.
        /// </summary>
        public int CurrentImageIndex()
        {
            return FCounter;
        }

        /// <summary>
        /// Resends the balloon fields with an empty title and text through ShowBalloonHint.
        /// </summary>
        public void HideBallonHint()
        {
            ShowBalloonHint("", "", default(TLMDBalloonFlags), 10000);
        }

        /// <summary>
        /// Only when active: hides the main form if there is one, minimizes the application, then
        /// hides its taskbar button.
        /// </summary>
        public void HideApplication()
        {
            if (FActive)
            {
                if (Borland.Vcl.Forms.Unit.Application.MainForm != null)
                    Borland.Vcl.Forms.Unit.Application.MainForm.Visible = false;
                Borland.Vcl.Forms.Unit.Application.Minimize();
                TaskBarShow(false);
            }
        }

        /// <summary>
        /// Only when active and IsMinimized is true: shows the main form, restores the application
        /// and brings it to the front.
        /// </summary>
        public void ShowApplication()
        {
            if (FActive)
            {
                if (IsMinimized())
                {
                    if (Borland.Vcl.Forms.Unit.Application.MainForm != null)
                        Borland.Vcl.Forms.Unit.Application.MainForm.Visible = true;
                    Borland.Vcl.Forms.Unit.Application.Restore();
                    Borland.Vcl.Forms.Unit.Application.BringToFront();
                }
            }
        }

        /// <summary>
        /// Sends the title, text, flags and timeout stored in the Balloon properties.
        /// </summary>
        public bool ShowBalloonHint()
        {
            return ShowBalloonHint(FBalloonTitle, FBalloonHint, FBalloonFlags, FTimeOut);
        }

        /// <summary>
        /// Returns false without calling the shell when balloon hints are not allowed. Otherwise it
        /// fills the info fields and sets NIF_INFO in the shared record.
        /// </summary>
        public bool ShowBalloonHint([In] string aTitle, [In] string aHint, TLMDBalloonFlags aFlags = default(TLMDBalloonFlags), int aTimeOut = 10000)
        {
            bool shown = false;
            if (Unit.AllowBallonHints)
            {
                FIconData.uFlags |= NIF_INFO;
                FIconData.dwInfoFlags = (uint)aFlags;
                FIconData.uTimeout = (uint)aTimeOut;
                FIconData.szInfoTitle = aTitle;
                FIconData.szInfo = aHint;
                // NIM_MODIFY, so it only succeeds for an icon already added by SetActive.
                shown = NotifyIcon(1);
            }
            return shown;
        }

        /// <summary>
        /// Outside design time it always copies the current icon handle into the record, but sends
        /// NIM_MODIFY only while active. An inactive icon therefore picks up the new image at its
        /// next NIM_ADD.
        /// </summary>
        public void Refresh()
        {
            if (((int)Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this) & csDesigning) == 0)
            {
                FIconData.hIcon = FCurrentIcon.Handle;
                if (FActive)
                    NotifyIcon(1);
            }
        }

        /// <summary>
        /// Falls back to the application icon when no Icon is set, then refreshes.
        /// </summary>
        public void SetDefaultIcon()
        {
            if (!FIcon.Empty)
                FCurrentIcon.Assign(FIcon);
            else
                FCurrentIcon.Assign(Borland.Vcl.Forms.Unit.Application.Icon);
            Refresh();
        }

        #endregion //Public methods

        #region Published properties

        /// <summary>
        /// Hidden from the property list. It reads and writes the tioDisableCloseButton bit of
        /// Options.
        /// </summary>
        [Browsable(false)]
        public bool NoClose
        { get { return GetBoolean(0); } set { SetBoolean(0, value); } }

        /// <summary>
        /// Hidden from the property list. It maps to the tioShowMinimizedIcon bit of Options.
        /// </summary>
        [Browsable(false)]
        public bool ShowMinimizedIcon
        { get { return GetBoolean(1); } set { SetBoolean(1, value); } }

        /// <summary>
        /// The setter copies into the owned icon rather than keeping the given object.
        /// </summary>
        [Browsable(true)]
        public Borland.Vcl.Graphics.TIcon Icon
        { get { return FIcon; } set { SetIcon(value); } }

        /// <summary>
        /// Plain field. Changing it does not restart or reset the animation; the next tick uses the
        /// new value.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(0)]
        public int ListIndex
        { get { return FListIndex; } set { FListIndex = value; } }

        /// <summary>
        /// Goes through SetTimerMode, which swaps the timer object when the mode changes outside
        /// loading.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public TLMDTimerMode TimerMode
        { get { return FTimerMode; } set { SetTimerMode(value); } }

        [Browsable(true)]
        [DefaultValue((short)2)]
        public Borland.Vcl.Classes.TThreadPriority ThreadPriority
        { get { return FThreadPriority; } set { FThreadPriority = value; } }

        /// <summary>
        /// Stored only. EnableTimer copies it into the timer on the next enable.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)200)]
        public TLMDTimerInterval Interval
        { get { return FInterval; } set { FInterval = value; } }

        [Browsable(false)]
        public new string About
        { [return: TLMDAboutVar] get { return base.About; } [param: TLMDAboutVar] set { base.About = value; } }
        public bool stored_About() { return base.stored_About(); }
        
        /// <summary>
        /// Goes through SetAnimated, which starts or stops the timer.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)0)]
        public bool Animated
        { get { return FAnimated; } set { SetAnimated(value); } }

        /// <summary>
        /// Hides the base Hint. The setter also updates the tooltip field and NIF_TIP in the
        /// record.
        /// </summary>
        [Browsable(true)]
        public new string Hint
        { get { return FHint; } set { SetHint(value); } }

        /// <summary>
        /// Hides the base Active. The setter adds or deletes the tray icon and switches the taskbar
        /// behaviour.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)(-1))]
        public new bool Active
        { get { return FActive; } set { SetActive(value); } }

        [Browsable(true)]
        public string BalloonHint
        { get { return FBalloonHint; } set { FBalloonHint = value; } }

        [Browsable(true)]
        public string BalloonTitle
        { get { return FBalloonTitle; } set { FBalloonTitle = value; } }

        /// <summary>
        /// Used only by the parameterless ShowBalloonHint, as the uTimeout value.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(10000)]
        public int BalloonTimeout
        { get { return FTimeOut; } set { FTimeOut = value; } }

        [Browsable(true)]
        [DefaultValue((short)0)]
        public TLMDBalloonFlags BalloonFlags
        { get { return FBalloonFlags; } set { FBalloonFlags = value; } }

        /// <summary>
        /// The setter writes the field with no side effects. Its bits are read when messages, ticks
        /// or activation occur.
        /// </summary>
        [Browsable(true)]
        [DefaultValue((short)19)]
        public TLMDTrayIconOptions Options
        { get { return FOptions; } set { FOptions = value; } }

        [Browsable(true)]
        public Borland.Vcl.Menus.TPopupMenu PopupMenu
        { get { return FPopUpMenu; } set { SetPopUpMenu(value); } }

        [Browsable(true)]
        public Borland.Vcl.ImgList.TCustomImageList ImageList
        { get { return FImageList; } set { SetImageList(value); } }


        /// <summary>
        /// Each event holds a single handler. Adding replaces any earlier handler, and removing
        /// clears it only if the given delegate equals the current one. Synchronized locks on this
        /// instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnAnimate() { return FOnAnimate; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnAnimate(Borland.Vcl.Classes.TNotifyEvent Value) { FOnAnimate = Value; }
        /// <summary>
        /// OnAnimate is raised by GetTimer after each frame is drawn and refreshed.
        /// </summary>
        [Browsable(true)]       public event Borland.Vcl.Classes.TNotifyEvent OnAnimate
        { [MethodImpl(MethodImplOptions.Synchronized)] add { set_OnAnimate(value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { if (object.Equals(get_OnAnimate(), value)) set_OnAnimate(null); } }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnClick() { return FOnClick; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnClick(Borland.Vcl.Classes.TNotifyEvent Value) { FOnClick = Value; }
        [Browsable(true)]       public event Borland.Vcl.Classes.TNotifyEvent OnClick
        { [MethodImpl(MethodImplOptions.Synchronized)] add { set_OnClick(value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { if (object.Equals(get_OnClick(), value)) set_OnClick(null); } }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnDblClick() { return FOnDblClick; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnDblClick(Borland.Vcl.Classes.TNotifyEvent Value) { FOnDblClick = Value; }
        [Browsable(true)]       public event Borland.Vcl.Classes.TNotifyEvent OnDblClick
        { [MethodImpl(MethodImplOptions.Synchronized)] add { set_OnDblClick(value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { if (object.Equals(get_OnDblClick(), value)) set_OnDblClick(null); } }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseDown() { return FOnMouseDown; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseDown(TMouseEvent Value) { FOnMouseDown = Value; }
        [Browsable(true)]       public event TMouseEvent OnMouseDown
        { [MethodImpl(MethodImplOptions.Synchronized)] add { set_OnMouseDown(value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { if (object.Equals(get_OnMouseDown(), value)) set_OnMouseDown(null); } }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseMoveEvent get_OnMouseMove() { return FOnMouseMove; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseMove(TMouseMoveEvent Value) { FOnMouseMove = Value; }
        [Browsable(true)]       public event TMouseMoveEvent OnMouseMove
        { [MethodImpl(MethodImplOptions.Synchronized)] add { set_OnMouseMove(value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { if (object.Equals(get_OnMouseMove(), value)) set_OnMouseMove(null); } }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public TMouseEvent get_OnMouseUp() { return FOnMouseUp; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnMouseUp(TMouseEvent Value) { FOnMouseUp = Value; }
        [Browsable(true)]       public event TMouseEvent OnMouseUp
        { [MethodImpl(MethodImplOptions.Synchronized)] add { set_OnMouseUp(value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { if (object.Equals(get_OnMouseUp(), value)) set_OnMouseUp(null); } }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnPopUp() { return FOnPopUp; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnPopUp(Borland.Vcl.Classes.TNotifyEvent Value) { FOnPopUp = Value; }
        [Browsable(true)]       public event Borland.Vcl.Classes.TNotifyEvent OnPopUp
        { [MethodImpl(MethodImplOptions.Synchronized)] add { set_OnPopUp(value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { if (object.Equals(get_OnPopUp(), value)) set_OnPopUp(null); } }

        /// <summary>
        /// OnNoClose is raised by both AppWndProc and WndProc when a close becomes a hide, with
        /// WndOwner as sender.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public Borland.Vcl.Classes.TNotifyEvent get_OnNoClose() { return FOnNoClose; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnNoClose(Borland.Vcl.Classes.TNotifyEvent Value) { FOnNoClose = Value; }
        [Browsable(true)]       public event Borland.Vcl.Classes.TNotifyEvent OnNoClose
        { [MethodImpl(MethodImplOptions.Synchronized)] add { set_OnNoClose(value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { if (object.Equals(get_OnNoClose(), value)) set_OnNoClose(null); } }

        #endregion //Published properties
    }
}
