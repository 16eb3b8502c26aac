/*
 * Puts an application into the Windows notification area through Shell_NotifyIcon and, while it is
 * active, keeps the application's taskbar button hidden. Setting Active, which runs SetActive,
 * adds or deletes the icon, and the Hint and Icon setters push a modify while it is active. When
 * Animated is on, a timer calls GetTimer, which draws frames of one image list entry and swaps
 * them into the tray icon. WndProc hides the window on minimize, and on close when NoClose is set.
 * It also re-adds the icon when the taskbar is re-created. Destroy stops the timer before removing
 * the icon and releasing the callback window.
 */
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.ImgList;
using Borland.Vcl.Menus;
using Borland.Vcl.Messages;
using Borland.Vcl.ShellAPI;
using Borland.Vcl.Types;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.Units;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace ZALNETOR.Vcl
{
	public class TLMDTrayIcon : TLMDWndProcComponent
	{
		internal bool FInternalShow;

		internal bool FAnimated;

		internal bool FActive;

		internal bool FNoClose;

		internal string FHint;

		internal TIcon FIcon;

		internal TPoint FInternal;

		internal TPopupMenu FPopUpMenu;

		/// <summary>
		/// Hidden window from AllocateHWnd whose handle goes into every NOTIFYICONDATA, so tray
		/// callbacks are sent to it.
		/// </summary>
		internal IntPtr FWindowHandle;

		internal TThreadPriority FThreadPriority;

		internal TCustomImageList FImageList;

		internal int FListIndex;

		internal TChangeLink FChangeLink;

		internal TLMDTimerMode FTimerMode;

		internal TLMDTimerInterval FInterval;

		/// <summary>
		/// Frame number within the image list entry chosen by FListIndex. EnableTimer resets it and
		/// GetTimer advances it.
		/// </summary>
		internal int FCounter;

		internal TLMDTimer FTimerId;

		internal TLMDHiTimer FTimer;

		/// <summary>
		/// Backs ShowMinimizedIcon. When true, WndProc shows the application window instead of
		/// hiding it.
		/// </summary>
		internal bool FMinimized;

		internal TNotifyEvent FOnNoClose;

		internal TNotifyEvent FOnDblClick;

		internal TNotifyEvent FOnClick;

		internal TNotifyEvent FOnPopUp;

		internal TMouseEvent FOnMouseDown;

		internal TMouseEvent FOnMouseUp;

		internal TMouseMoveEvent FOnMouseMove;

		/// <summary>
		/// Moves the change link from the old list to the new one, so only the current list raises
		/// GetIMLChange. FreeNotification lets Notification clear the reference if the list is
		/// destroyed.
		/// </summary>
		internal void SetImageList(TCustomImageList aValue)
		{
			if (FImageList is not null)
			{
				FImageList.UnRegisterChanges(FChangeLink);
			}
			FImageList = aValue;
			if (FImageList is not null)
			{
				FImageList.RegisterChanges(FChangeLink);
				FImageList.FreeNotification(this);
			}
			GetIMLChange(null);
		}

		/// <summary>
		/// Does nothing unless NewStyleControls is set and the value really changes. At design time
		/// it only stores the flag, so no tray icon or timer exists in the designer.
		/// </summary>
		internal void SetActive(bool aValue)
		{
			if (Borland.Vcl.Controls.Unit.NewStyleControls && (aValue != FActive))
			{
				FActive = aValue;
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) ==
					TComponentState.None)
				{
					if (FActive)
					{
						Enabled = true;
						Borland.Vcl.Forms.Unit.Application.ShowMainForm = false;
						Windows.ShowWindow(Borland.Vcl.Forms.Unit.Application.Handle, 0);
						// Pumps pending messages so the hide is handled before the icon is added.
						// ActivateTimer creates the timer before NIM_ADD (0), and EnableTimer only
						// starts it after the icon exists.
						Borland.Vcl.Forms.Unit.Application.ProcessMessages();
						ActivateTimer();
						NotifyIcon(0);
						EnableTimer(true);
					}
					else
					{
						Enabled = false;
						Borland.Vcl.Forms.Unit.Application.ShowMainForm = true;
						Windows.ShowWindow(Borland.Vcl.Forms.Unit.Application.Handle, 1);
						// NIM_DELETE (2) removes the icon. DeActivateTimer is given the current
						// mode so it frees the matching timer object.
						NotifyIcon(2);
						DeActivateTimer(FTimerMode);
					}
				}
			}
		}

		internal void SetHint(string aValue)
		{
			// Compares ordinally, with null treated as empty. While the component loads, the value
			// is always stored even if equal, and an active icon gets a NIM_MODIFY (1).
			if ((string.CompareOrdinal(aValue ?? "", FHint ?? "") != 0) ||
				((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) !=
				TComponentState.None))
			{
				FHint = aValue;
				if (FActive)
				{
					NotifyIcon(1);
				}
			}
		}

		internal void SetIcon(TIcon aValue)
		{
			// Copies into the owned FIcon instead of keeping aValue. FIcon's OnChange then runs
			// IconChanged, which refreshes the tray icon.
			FIcon.Assign(aValue);
		}

		internal void SetPopUpMenu(TPopupMenu aValue)
		{
			if (!(Equals(FPopUpMenu, aValue)))
			{
				FPopUpMenu = aValue;
				((TMenu)aValue)?.FreeNotification(this);
			}
		}

		internal void SetTimerMode(TLMDTimerMode aValue)
		{
			if (FTimerMode != aValue)
			{
				// While loading, only the mode is stored, because activation later creates the
				// timer. Otherwise the old mode's timer is freed before FTimerMode changes, since
				// DeActivateTimer picks the object to free by the mode it is given.
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) !=
					TComponentState.None)
				{
					FTimerMode = aValue;
				}
				else
				{
					DeActivateTimer(FTimerMode);
					FTimerMode = aValue;
					ActivateTimer();
				}
			}
		}

		internal void SetThreadPriority(TThreadPriority aValue)
		{
			if (aValue != FThreadPriority)
			{
				// Stores the value only. EnableTimer copies it into a TLMDHiTimer the next time it
				// enables one.
				FThreadPriority = aValue;
			}
		}

		internal void SetInterval(TLMDTimerInterval aValue)
		{
			if (aValue != FInterval)
			{
				if ((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) !=
					TComponentState.None)
				{
					FInterval = aValue;
				}
				else
				{
					FInterval = aValue;
				}
			}
		}

		internal void SetAnimated(bool aValue)
		{
			if (aValue != FAnimated)
			{
				FAnimated = aValue;
				// Turning animation on creates and starts the timer. Turning it off frees the
				// timer but leaves the last drawn frame in the tray.
				if (FAnimated)
				{
					ActivateTimer();
					EnableTimer(true);
				}
				else
				{
					DeActivateTimer(FTimerMode);
				}
			}
		}

		internal void GetIMLChange(object Sender)
		{
			this.GetChange(Sender);
		}

		/// <summary>
		/// aValue is the Shell_NotifyIcon operation: 0 adds, 1 modifies, 2 deletes. uFlags 7 marks
		/// the callback message, icon and tip fields as valid. cbSize is filled only after the
		/// other fields are set.
		/// </summary>
		internal void NotifyIcon(ushort aValue)
		{
			_NOTIFYICONDATA Notify = default;

			if ((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) ==
				TComponentState.None)
			{
				Notify.Wnd = FWindowHandle;
				Notify.uID = 0;
				Notify.uFlags = 7;
				Notify.uCallbackMessage = 1125;
				Notify.hIcon = FIcon.Handle;
				Notify.szTip = FHint;
				Notify.cbSize = (uint)ZALNETORProcs.ZALNETORSizeOfStruct(Notify);
				ShellAPI.Shell_NotifyIcon(aValue, ref Notify);
			}
		}

		internal void IconChanged(object Sender)
		{
			if (((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) ==
				TComponentState.None) &&
				FActive)
			{
				NotifyIcon(1);
			}
		}

		/// <summary>
		/// Only creates a timer, and only when Animated is on and none exists yet. The two
		/// thread-timer modes use TLMDTimer, with NoSync passed as the last flag. tmTimer and
		/// tmThread use TLMDHiTimer, with UseThread set only for tmThread.
		/// </summary>
		internal void ActivateTimer()
		{
			if (FAnimated)
			{
				switch (FTimerMode)
				{
					case TLMDTimerMode.tmThreadTimer:
					case TLMDTimerMode.tmThreadTimerNoSync:
						if (FTimerId is null)
						{
							FTimerId = new TLMDTimer((ushort)FInterval, GetTimer, false,
								FTimerMode == TLMDTimerMode.tmThreadTimerNoSync);
						}
						break;
					case TLMDTimerMode.tmTimer:
					case TLMDTimerMode.tmThread:
						if (FTimer is null)
						{
							FTimer = new TLMDHiTimer(this);
							FTimer.set_OnTimer(GetTimer);
							FTimer.UseThread = FTimerMode == TLMDTimerMode.tmThread;
						}
						break;
				}
			}
		}

		internal void DeActivateTimer(TLMDTimerMode aValue)
		{
			switch (aValue)
			{
				case TLMDTimerMode.tmThreadTimer:
				case TLMDTimerMode.tmThreadTimerNoSync:
					if (FTimerId is not null)
					{
						object o = FTimerId;
						Borland.Vcl.SysUtils.Unit.FreeAndNil(ref o);
						FTimerId = o as TLMDTimer;
					}
					break;

				case TLMDTimerMode.tmTimer:
				case TLMDTimerMode.tmThread:
					if (FTimer is not null)
					{
						FTimer.Free();
					}
					FTimer = null;
					break;
			}
		}

		/// <summary>
		/// Resets FCounter so each start begins at frame 0. The interval and thread priority are
		/// copied in only when enabling, so changes made while a timer runs take effect on the next
		/// enable.
		/// </summary>
		internal void EnableTimer(bool aValue)
		{
			if (FAnimated)
			{
				FCounter = 0;
				switch (FTimerMode)
				{
					case TLMDTimerMode.tmThreadTimer:
					case TLMDTimerMode.tmThreadTimerNoSync:
						if (aValue)
						{
							FTimerId.Interval = (ushort)FInterval;
						}
						FTimerId.Enabled = aValue;
						break;
					case TLMDTimerMode.tmTimer:
					case TLMDTimerMode.tmThread:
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
		/// Runs on each tick. It renders frame FCounter of entry FListIndex into a 16x16 bitmap,
		/// converts it to an icon handle, sends NIM_MODIFY (1), and destroys that handle because
		/// each tick makes a new one.
		/// </summary>
		internal void GetTimer(object Sender)
		{
			TBitmap Bmp;
			_NOTIFYICONDATA Notify = default;

			if ((ImageList is not null) &&
				((TComponentHelper.get_ComponentState(this) & TComponentState.csDesigning) ==
				TComponentState.None))
			{
				Notify.Wnd = FWindowHandle;
				Notify.uID = 0;
				Notify.uFlags = 7;
				Notify.uCallbackMessage = 1125;
				Notify.cbSize = (uint)ZALNETORProcs.ZALNETORSizeOfStruct(Notify);
				Notify.szTip = FHint;
				Bmp = new TBitmap();
				try
				{
					Bmp.Width = 16;
					Bmp.Height = 16;
					ZALNETORCont.LMDIMLItemBitmap(FImageList, FListIndex, FCounter, Bmp);
					ZALNETORGraphUtils.ZALNETORBitmap2Icon(Bmp, ref Notify.hIcon, 16, 16);
					ShellAPI.Shell_NotifyIcon(1, ref Notify);
					Windows.DestroyIcon(Notify.hIcon);
					FCounter++;
					// The counter wraps at the entry's frame count. With 4 frames it goes
					// 0,1,2,3,0. The finally frees the bitmap even if drawing throws.
					if (FCounter >= ZALNETORCont.LMDIMLCount(FImageList, FListIndex))
					{
						FCounter = 0;
					}
				}
				finally
				{
					Bmp.Free();
				}
			}
		}

		protected internal override void WndProc(ref TMessage Message)
		{
			// Once FDestroying is set, every message goes straight to the base handler.
			if (!(FDestroying))
			{
				// A re-created taskbar no longer holds the icon. Clearing FActive and then
				// assigning Active = true makes SetActive see a change and run the full add path
				// again.
				if ((Message.Msg == ZALNETORTrayIcon.WM_TASKBARCREATED) && FActive)
				{
					FActive = false;
					Enabled = false;
					Windows.ShowWindow(Borland.Vcl.Forms.Unit.Application.Handle, 1);
					DeActivateTimer(FTimerMode);
					Active = true;
				}
				else
				{
					switch (Message.Msg)
					{
						// WM_SHOWWINDOW (24). When the window is being shown while the component
						// is active, the taskbar window is hidden (SW_HIDE), or shown (SW_SHOW) if
						// ShowMinimizedIcon is set.
						case 24:
							if (FActive && THandleHelper.op_Explicit(Message.WParam))
							{
								if (!(FMinimized))
								{
									Windows.ShowWindow(Borland.Vcl.Forms.Unit.Application.Handle, 0);
								}
								else
								{
									Windows.ShowWindow(Borland.Vcl.Forms.Unit.Application.Handle, 5);
								}
								base.WndProc(ref Message);
							}
							else
							{
								base.WndProc(ref Message);
							}
							break;
						// WM_SYSCOMMAND (274). SC_MINIMIZE (61472) first runs default handling,
						// then hides the application and owner windows unless ShowMinimizedIcon is
						// set.
						case 274:
							IntPtr ptr =
								new TWMSysCommand(Message).CmdType;
							switch (ptr.ToInt64())
							{
								case 61472:
									base.WndProc(ref Message);
									if (!(FMinimized))
									{
										Windows.ShowWindow(Borland.Vcl.Forms.Unit.Application.Handle, 0);
										WndOwner.Visible = false;
									}
									break;
								// SC_CLOSE (61536). With NoClose and Active both set, the message
								// is not passed on, so the close never happens. The windows are
								// hidden and OnNoClose receives WndOwner as sender.
								case 61536:
									if (FNoClose && FActive)
									{
										Windows.ShowWindow(Borland.Vcl.Forms.Unit.Application.Handle, 0);
										WndOwner.Visible = false;
										if (FOnNoClose is not null)
										{
											FOnNoClose(WndOwner);
										}
									}
									else
									{
										base.WndProc(ref Message);
									}
									break;
								default:
									base.WndProc(ref Message);
									break;
							}
							break;
						default:
							base.WndProc(ref Message);
							break;
					}
				}
			}
			else
			{
				base.WndProc(ref Message);
			}
		}

		/// <summary>
		/// The constructor sets FActive to true without adding an icon, so a streamed true would
		/// look unchanged. Clearing it first forces SetActive to really activate once loading ends.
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

		protected internal override void Notification(Component aComponent, TOperation Operation)
		{
			base.Notification(aComponent, Operation);
			// Clears references to components being freed. ImageList is reset through its setter
			// so the change link is unregistered as well.
			if (Operation == TOperation.opRemove)
			{
				if (Equals(aComponent, FPopUpMenu))
				{
					FPopUpMenu = null;
				}
				if (Equals(aComponent, FImageList))
				{
					ImageList = null;
				}
			}
		}

		/// <summary>
		/// Starts with Active true but nothing registered yet; Loaded does the registration. The
		/// callback window is allocated here and lives until Destroy.
		/// </summary>
		public TLMDTrayIcon(Component AOwner) : base(AOwner)
		{
			FInternalShow = false;
			HandleApp = false;
			FIcon = new TIcon();
			FIcon.OnChange = IconChanged;
			FWindowHandle = Borland.Vcl.WinUtils.Unit.AllocateHWnd(NewWndProc);
			FActive = true;
			FNoClose = false;
			FImageList = null;
			FChangeLink = new TChangeLink();
			FChangeLink.OnChange = GetIMLChange;
			FThreadPriority = TThreadPriority.tpNormal;
			FTimerMode = TLMDTimerMode.tmThreadTimer;
			FTimerId = null;
			FInterval = TLMDTimerInterval.tiMiddle;
			FCounter = 0;
			FListIndex = 0;
			FAnimated = false;
		}

		public override void Destroy()
		{
			// Disposed_ makes any later call a no-op. The timer is freed first so no tick runs
			// GetTimer during teardown. The icon is then deleted while FWindowHandle is still
			// valid, and the window is released after that.
			if (!(Disposed_))
			{
				DeActivateTimer(FTimerMode);
				FChangeLink.OnChange = null;
				FChangeLink.Free();
				Enabled = false;
				FHint = "";
				NotifyIcon(2);
				Borland.Vcl.WinUtils.Unit.DeallocateHWnd(FWindowHandle);
				FWindowHandle = IntPtr.Zero;
				NotifyIcon(2);
				object o = FIcon;
				Borland.Vcl.SysUtils.Unit.FreeAndNil(ref o);
				FIcon = o as TIcon;
				base.Destroy();
				Disposed_ = true;
			}
		}

		public new string About
		{
			[return: TLMDAboutVar]
			get
			{
				string result = base.About;
				return result;
			}
			[param: TLMDAboutVar]
			set
			{
				base.About = value;
			}
		}

		public new bool stored_About()
		{
			bool result = base.stored_About();
			return result;
		}

		/// <summary>
		/// Reads FActive. Writing goes through SetActive, which adds or removes the icon at run
		/// time.
		/// </summary>
		[DefaultValue(true)]
		[Browsable(true)]
		public bool Active
		{
			get
			{
				bool result = FActive;
				return result;
			}
			set
			{
				SetActive(value);
			}
		}

		[Browsable(true)]
		public string Hint
		{
			get
			{
				string result = FHint;
				return result;
			}
			set
			{
				SetHint(value);
			}
		}

		[Browsable(true)]
		public TIcon Icon
		{
			get
			{
				TIcon result = FIcon;
				return result;
			}
			set
			{
				SetIcon(value);
			}
		}

		[Browsable(true)]
		[DefaultValue(false)]
		public bool NoClose
		{
			get
			{
				bool result = FNoClose;
				return result;
			}
			set
			{
				FNoClose = value;
			}
		}

		[Browsable(true)]
		[DefaultValue(false)]
		public bool ShowMinimizedIcon
		{
			get
			{
				bool result = FMinimized;
				return result;
			}
			set
			{
				FMinimized = value;
			}
		}

		[Browsable(true)]
		public TPopupMenu PopupMenu
		{
			get
			{
				TPopupMenu result = FPopUpMenu;
				return result;
			}
			set
			{
				SetPopUpMenu(value);
			}
		}

		[Browsable(true)]
		public TCustomImageList ImageList
		{
			get
			{
				TCustomImageList result = FImageList;
				return result;
			}
			set
			{
				SetImageList(value);
			}
		}

		[DefaultValue(0)]
		[Browsable(true)]
		public int ListIndex
		{
			get
			{
				int result = FListIndex;
				return result;
			}
			set
			{
				FListIndex = value;
			}
		}

		[DefaultValue(TLMDTimerMode.tmThreadTimer)]
		[Browsable(true)]
		public TLMDTimerMode TimerMode
		{
			get
			{
				TLMDTimerMode result = FTimerMode;
				return result;
			}
			set
			{
				SetTimerMode(value);
			}
		}

		[DefaultValue(TThreadPriority.tpNormal)]
		[Browsable(true)]
		public TThreadPriority ThreadPriority
		{
			get
			{
				TThreadPriority result = FThreadPriority;
				return result;
			}
			set
			{
				SetThreadPriority(value);
			}
		}

		[DefaultValue(TLMDTimerInterval.tiMiddle)]
		[Browsable(true)]
		public TLMDTimerInterval Interval
		{
			get
			{
				TLMDTimerInterval result = FInterval;
				return result;
			}
			set
			{
				SetInterval(value);
			}
		}

		[DefaultValue(false)]
		[Browsable(true)]
		public bool Animated
		{
			get
			{
				bool result = FAnimated;
				return result;
			}
			set
			{
				SetAnimated(value);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnClick()
		{
			TNotifyEvent result = FOnClick;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnClick(TNotifyEvent Value)
		{
			FOnClick = Value;
		}

		/// <summary>
		/// Holds one handler only. Adding replaces any earlier handler, and removing clears the
		/// field only when the given delegate equals the stored one. The other events below follow
		/// the same pattern.
		/// </summary>
		public event TNotifyEvent OnClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnClick(value);
			}
			remove
			{
				if (value == FOnClick)
				{
					set_OnClick(null);
				}
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnDblClick()
		{
			TNotifyEvent result = FOnDblClick;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnDblClick(TNotifyEvent Value)
		{
			FOnDblClick = Value;
		}

		public event TNotifyEvent OnDblClick
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnDblClick(value);
			}
			remove
			{
				if (value == FOnDblClick)
				{
					set_OnDblClick(null);
				}
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseEvent get_OnMouseDown()
		{
			TMouseEvent result = FOnMouseDown;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseDown(TMouseEvent Value)
		{
			FOnMouseDown = Value;
		}

		public event TMouseEvent OnMouseDown
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnMouseDown(value);
			}
			remove
			{
				if (value == FOnMouseDown)
				{
					set_OnMouseDown(null);
				}
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseMoveEvent get_OnMouseMove()
		{
			TMouseMoveEvent result = FOnMouseMove;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseMove(TMouseMoveEvent Value)
		{
			FOnMouseMove = Value;
		}

		public event TMouseMoveEvent OnMouseMove
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnMouseMove(value);
			}
			remove
			{
				if (value == FOnMouseMove)
				{
					set_OnMouseMove(null);
				}
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TMouseEvent get_OnMouseUp()
		{
			TMouseEvent result = FOnMouseUp;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnMouseUp(TMouseEvent Value)
		{
			FOnMouseUp = Value;
		}

		public event TMouseEvent OnMouseUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnMouseUp(value);
			}
			remove
			{
				if (value == FOnMouseUp)
				{
					set_OnMouseUp(null);
				}
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnPopUp()
		{
			TNotifyEvent result = FOnPopUp;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnPopUp(TNotifyEvent Value)
		{
			FOnPopUp = Value;
		}

		public event TNotifyEvent OnPopUp
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnPopUp(value);
			}
			remove
			{
				if (value == FOnPopUp)
				{
					set_OnPopUp(null);
				}
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public TNotifyEvent get_OnNoClose()
		{
			TNotifyEvent result = FOnNoClose;
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public void set_OnNoClose(TNotifyEvent Value)
		{
			FOnNoClose = Value;
		}

		public event TNotifyEvent OnNoClose
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				set_OnNoClose(value);
			}
			remove
			{
				if (value == FOnNoClose)
				{
					set_OnNoClose(null);
				}
			}
		}

		/// <summary>
		/// Runs the ZALNETORTrayIcon unit's class constructor so its static members, including the
		/// WM_TASKBARCREATED value read in WndProc, are initialized before any instance handles
		/// messages.
		/// </summary>
		static TLMDTrayIcon()
		{
			RuntimeHelpers.RunClassConstructor(typeof(Units.ZALNETORTrayIcon).TypeHandle);
		}
	}
}
