/*
 * Fires the OnTimer event at a set millisecond interval in one of two ways: a worker thread sleeps
 * for the interval and then calls Timer, or a Windows multimedia timer event is tied to a hidden
 * window whose WndProc calls Timer. Every setter for enabled state, interval, handler, thread use
 * or priority goes through UpdateTimer, which stops the current mechanism and builds the selected
 * one, except at design time. The constructor raises system timer resolution to the device minimum
 * period and Dispose lowers it again, so the two stay paired.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Vcl.Forms;
using Borland.Vcl.Classes;
using Borland.Vcl.WinUtils;
using Borland.Vcl.Windows;
using Borland.Vcl.Messages;
using Borland.Vcl.MMSystem;
using Borland.Vcl.Consts;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using Borland.Delphi.System;
using Borland.Delphi;




namespace ZALNETOR.Vcl.ZALNETORTimer {
	/// <summary>
	/// Worker loop that is created suspended, frees itself once terminated, and reads its owner's
	/// flags on every tick.
	/// </summary>
	public class TLMDThreadedTimer : TThread {
		
		internal TLMDHiTimer FTimer;
		
		internal ZALNETOR.Vcl.ZALNETORClass.TLMDTimerInterval FInterval;
		protected internal override void Execute ()  {
			do {
				if (IsTerminating (this)) break;
				// With alertable false, SleepEx returns zero after the full wait and only then can
				// a tick fire. Termination is checked again after waking because it may have been
				// requested during the sleep.
				if (Borland.Vcl.Windows.Unit.SleepEx ((uint) ((int) FInterval), (LongBool) 0) == 0u) {
					if (IsTerminating (this)) break;
					if (FTimer.FEnabled) {
						TLMDHiTimer timer = FTimer;
						// FSynchronize is read on each tick, so changing Synchronize takes effect
						// without rebuilding the thread; when it is true, Timer runs on the main
						// thread.
						if (timer.FSynchronize) Synchronize (new TThreadMethod (timer.Timer));
						else timer.Timer ();
					}
				}
			} while (! Terminated);
		}
		[Browsable (false)]
		public ZALNETOR.Vcl.ZALNETORClass.TLMDTimerInterval Interval { get { return FInterval;} set {FInterval = value;}}
		
		public TLMDThreadedTimer (TLMDHiTimer aOwner): base(true) {
			FTimer = aOwner;
			FInterval = (ZALNETOR.Vcl.ZALNETORClass.TLMDTimerInterval) 1000;
			this.FreeOnTerminate = true;
		}
		/// <summary>
		/// True once the thread, the application or the owner link has ended, so any of the three
		/// stops the loop.
		/// </summary>
		private static bool IsTerminating ([In] TLMDThreadedTimer Self) {
			return !(! Self.Terminated && ! Borland.Vcl.Forms.Unit.Application.Terminated && Self.FTimer != null);
		}
	}

	public class TLMDHiTimer : TLMDCustomComponent, IDisposable {
		
		private const int WM_TIMER = 0x0113;
		
		private const int ComponentStateDestroying = 8;
		
		private const int ComponentStateDesigning = 16;
		
		internal bool FEnabled;
		
		/// <summary>
		/// Reentrancy guard for WndProc: it is set while Timer runs, so a WM_TIMER that arrives
		/// during the handler is skipped.
		/// </summary>
		internal bool FInternalFlag;
		
		internal uint FInterval;
		
		internal uint FTimerID;
		
		internal timecaps_tag FTimerCaps;
		
		internal TNotifyEvent FOnTimer;
		
		internal uint FWindowHandle;
		
		internal TLMDThreadedTimer FThread;
		
		internal TThreadPriority FThreadPriority;
		
		internal bool FSynchronize;
		
		internal bool FUseThread;
		
		protected internal bool Disposed_;
		
		internal void SetThreadPriority(TThreadPriority aValue) {
			if (aValue != FThreadPriority) {
			FThreadPriority = aValue;
			if (FUseThread) UpdateTimer();
			}
		}
		
		internal void SetUseThread(bool aValue) {
			if (aValue != FUseThread) {
			FUseThread = aValue;
			UpdateTimer();
			}
		}
		
		internal void SetEnabled(bool aValue) {
			if (aValue != FEnabled) {
			FEnabled = aValue;
			UpdateTimer();
			}
		}
		
		internal void SetInterval(uint aValue) {
			if (aValue != FInterval) {
			// Values outside the device range are clamped; if the reported minimum were 1, setting
			// 0 would store 1 and rebuild the timer.
			if (aValue < FTimerCaps.wPeriodMin) FInterval = FTimerCaps.wPeriodMin;
			else if (aValue > FTimerCaps.wPeriodMax) FInterval = FTimerCaps.wPeriodMax;
			else FInterval = aValue;
			UpdateTimer();
			}
		}
		
		internal void SetOnTimer(TNotifyEvent aValue) {
			FOnTimer = aValue;
			UpdateTimer();
		}
		
		internal void UpdateTimer() {
			// Outside design time, the old thread is asked to terminate and any multimedia event
			// is killed before anything new starts; while the component is being destroyed,
			// nothing new starts.
			if (((int) TComponentHelper.get_ComponentState(this) & ComponentStateDesigning) == 0) {
			if (FThread != null) FThread.Terminate();
			if (FTimerID != 0u) Borland.Vcl.MMSystem.Unit.timeKillEvent(FTimerID);
			if (((int) TComponentHelper.get_ComponentState(this) & ComponentStateDestroying) == 0) {
			if (FUseThread) {
				// Thread mode needs no window, so a window left over from event mode is released.
				if (FWindowHandle != 0u) {
					Borland.Vcl.WinUtils.Unit.DeallocateHWnd((int) FWindowHandle);
					FWindowHandle = 0u;
				}
				if (FEnabled && FOnTimer != null) {
					FThread = new TLMDThreadedTimer(this);
					// The 16-bit cast keeps only the low bits, so 70000 reaches the thread as
					// 4464. Resume is repeated until the thread is no longer suspended.
					FThread.FInterval = (ZALNETOR.Vcl.ZALNETORClass.TLMDTimerInterval) ((ushort) FInterval);
					FThread.Priority = FThreadPriority;
					while (FThread.Suspended) FThread.Resume();
				}
			}
			else {
				// Event mode reuses one hidden window across rebuilds. A zero interval, a disabled
				// timer or a missing handler leaves it without an event. A zero ID from
				// timeSetEvent means no event was created.
				if (FWindowHandle == 0u) FWindowHandle = (uint) Borland.Vcl.WinUtils.Unit.AllocateHWnd(WndProc);
				if (FInterval != 0 && FEnabled && FOnTimer != null) {
					FTimerID = Borland.Vcl.MMSystem.Unit.timeSetEvent(FInterval, FInterval, Unit.TimeCallBack, (uint) FWindowHandle, 1u);
					FInternalFlag = false;
					if (FTimerID == 0u) {
						throw new EOutOfResources(Borland.Vcl.Consts.Unit.SNoTimers);
					}
				}
			}
			}
			}
		}
		
		internal void WndProc(ref TMessage Msg) {
			// Only WM_TIMER messages whose WParam equals the current event ID are handled; others
			// go to DefWindowProc. An exception from the handler clears the guard and goes to the
			// application's exception handler.
			if (Msg.Msg == WM_TIMER && (uint) Msg.WParam == FTimerID) {
				try {
					if (FInternalFlag) {
						return ;
					}
					FInternalFlag = true;
					Timer ();
					FInternalFlag = false;
					Msg.Result = IntPtr.Zero;
				}
				catch {
					FInternalFlag = false;
					Borland.Vcl.Forms.Unit.Application.HandleException(this);
				}
			}
			else Msg.Result = Borland.Vcl.Windows.Unit.DefWindowProc((int) FWindowHandle, (uint) Msg.Msg, Msg.WParam, Msg.LParam);
		}
		
		internal timecaps_tag GetCaps() {
			timecaps_tag ReturnValue;
			Borland.Vcl.MMSystem.Unit.timeGetDevCaps(out ReturnValue, 8u);
			return ReturnValue;
		}
		
		/// <summary>
		/// Index 0 gives the device maximum period and 1 the minimum; any other index gives 0.
		/// </summary>
		internal int GetInteger(int index) {
			int ReturnValue = 0;
			switch (index) {
			case 0: ReturnValue = (int) FTimerCaps.wPeriodMax; break;
			case 1: ReturnValue = (int) FTimerCaps.wPeriodMin; break;
			}
			return ReturnValue;
		}
		
		protected internal virtual void Timer() {
			if (FOnTimer != null) FOnTimer(this);
		}
		
		public TLMDHiTimer(Component AOwner) : this(AOwner, (ZALNETOR.Vcl.ZALNETORClass.TLMDTimerInterval) 1000, default(TimerFlags)) {
		}
		
		public TLMDHiTimer(Component aOwner, ZALNETOR.Vcl.ZALNETORClass.TLMDTimerInterval Interval, [In, DefaultParameterValue(default(TimerFlags))] TimerFlags flags) : base(aOwner) {
			FEnabled = false;
			FInternalFlag = false;
			FTimerCaps = GetCaps();
			Borland.Vcl.MMSystem.Unit.timeBeginPeriod(FTimerCaps.wPeriodMin);
			// The interval is stored as given, without the clamping that SetInterval applies; the
			// timer starts disabled, in thread mode at lower priority.
			FInterval = (uint) ((int) Interval);
			FWindowHandle = 0u;
			FSynchronize = true;
			FUseThread = true;
			FThreadPriority = TThreadPriority.tpLower;
			FThread = null;
		}
		
		public new virtual void Dispose() {
			if (! Disposed_) {
			// The handler is cleared first so that UpdateTimer only stops the running mechanism,
			// since both start branches need a handler; the flag makes later calls do nothing.
			FOnTimer = null;
			if (FThread != null || FTimerID != 0u) UpdateTimer();
			Borland.Vcl.MMSystem.Unit.timeEndPeriod(FTimerCaps.wPeriodMin);
			FEnabled = false;
			if (FWindowHandle != 0u) Borland.Vcl.WinUtils.Unit.DeallocateHWnd((int) FWindowHandle);
			base.Dispose();
			Disposed_ = true;
			}
		}
		[Browsable (false)]
		public int MaxInterval { get { return GetInteger(0);} }
		[Browsable (false)]
		public int MinInterval { get { return GetInteger(1);} }
		
		[MethodImpl(MethodImplOptions.Synchronized)] public TNotifyEvent get_OnTimer() {
			return this.FOnTimer;
		}
		[MethodImpl(MethodImplOptions.Synchronized)] public void set_OnTimer(TNotifyEvent aValue) {
			SetOnTimer(aValue);
		}
		/// <summary>
		/// Adding replaces the single stored handler instead of combining; removing clears it only
		/// when the same delegate is passed.
		/// </summary>
		public event TNotifyEvent OnTimer {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.set_OnTimer(value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				if (object.Equals(this.get_OnTimer(), value)) {
					this.set_OnTimer(null);
				}
			}
		}

		[DefaultValue((short) 0)]
		[Browsable (true)]
		public bool Enabled { get { return FEnabled;} set {SetEnabled(value);}}
		[DefaultValue(1000)]
		[Browsable (true)]
		public uint Interval { get { return FInterval;} set {SetInterval(value);}}
		[DefaultValue((short) -1)]
		[Browsable (true)]
		public bool Synchronize { get { return FSynchronize;} set {FSynchronize = value;}}
		[DefaultValue((short) -1)]
		[Browsable (true)]
		public bool UseThread { get { return FUseThread;} set {SetUseThread(value);}}
		[DefaultValue((short) 2)]
		[Browsable (true)]
		public TThreadPriority ThreadPriority { get { return FThreadPriority;} set {SetThreadPriority(value);}}

		[return: TLMDAboutVar]
		public string get_About() {return base.About;}

		public void set_About([TLMDAboutVar] string Value) {base.About = Value;}

		public bool stored_About() {return base.stored_About();}

	}
}
