/*
 * Provides a timer component that reports ticks through its OnTimer handler, plus a worker thread
 * that sleeps for its own interval and then fires the owning component's Timer method. At
 * construction the component reads the multimedia timer device's period range and requests its
 * minimum resolution, and SetInterval later clamps intervals into that range. Changing Enabled,
 * Interval, UseThread or OnTimer, or the priority while UseThread is set, calls UpdateTimer. Ticks
 * reach Timer either from WndProc, on WM_TIMER messages carrying FTimerID, or from the thread,
 * which goes through Synchronize when FSynchronize is set.
 */
using System;
using Borland.Delphi;
using Borland.Vcl;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Classes;
using Borland.Vcl.MMSystem;
using Borland.Vcl.Messages;

namespace ZALNETOR.Vcl
{
    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTimer")]
    public class TLMDThreadedTimer : global::Borland.Vcl.Classes.TThread
    {
        internal TLMDHiTimer FTimer;
        internal TLMDTimerInterval FInterval;

        /// <summary>
        /// True when this thread is terminated, the application has terminated, or there is no
        /// owning timer; Execute checks it both before and after sleeping.
        /// </summary>
        private static bool ShouldStop(TLMDThreadedTimer Self)
        {
            int flag;
            if (!Self.Terminated && !Borland.Vcl.Forms.Unit.Application.Terminated && Self.FTimer != null)
            {
                flag = 0;
            }
            else
            {
                flag = 1;
            }
            return flag != 0;
        }

        /// <summary>
        /// The second ShouldStop check catches termination during the sleep, and FTimer.FEnabled is
        /// read only once FTimer is known to be non-null. The loop exits only when Terminated is
        /// set, so application shutdown or a missing owner only stops the ticks.
        /// </summary>
        protected internal override void Execute()
        {
            TLMDHiTimer hiTimer;
            do
            {
                // SleepEx with alertable false returns zero once the full interval has elapsed, so
                // a tick can follow each completed sleep.
                if (!ShouldStop(this) && Windows.SleepEx((uint)FInterval, false) == 0
                    && !ShouldStop(this) && FTimer.FEnabled)
                {
                    hiTimer = FTimer;
                    // Synchronize runs the handler on the main VCL thread and blocks this thread
                    // until it returns; otherwise the handler runs on this worker thread.
                    if (hiTimer.FSynchronize)
                    {
                        Synchronize(hiTimer.Timer);
                    }
                    else
                    {
                        hiTimer.Timer();
                    }
                }
            } while (!Terminated);
        }

        [System.ComponentModel.Browsable(false)]
        public TLMDTimerInterval Interval
        {
            get
            {
                TLMDTimerInterval result = FInterval;
                return result;
            }
            set
            {
                FInterval = value;
            }
        }

        /// <summary>
        /// base(true) creates the thread suspended, so it does not run until resumed;
        /// FreeOnTerminate makes it free itself once Execute ends.
        /// </summary>
        public TLMDThreadedTimer(TLMDHiTimer aOwner) : base(true)
        {
            FTimer = aOwner;
            FInterval = TLMDTimerInterval.ti1000ms;
            FreeOnTerminate = true;
        }
    }

    [TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORTimer")]
    public partial class TLMDHiTimer : TLMDCustomComponent, System.IDisposable
    {
        internal bool FEnabled;
        internal bool FInternalFlag;
        internal uint FInterval;
        internal uint FTimerID;
        /// <summary>
        /// Holds the device's minimum and maximum timer period, read once in the constructor;
        /// SetInterval, MinInterval and MaxInterval all depend on it.
        /// </summary>
        internal timecaps_tag FTimerCaps;
        internal TNotifyEvent FOnTimer;
        internal IntPtr FWindowHandle;
        internal TLMDThreadedTimer FThread;
        internal TThreadPriority FThreadPriority;
        internal bool FSynchronize;
        internal bool FUseThread;
        protected internal bool Disposed_;

        internal void SetThreadPriority(TThreadPriority aValue)
        {
            // Priority only affects the thread, so UpdateTimer runs only when UseThread is set;
            // otherwise the value is just stored.
            if (aValue != FThreadPriority)
            {
                FThreadPriority = aValue;
                if (FUseThread)
                {
                    UpdateTimer();
                }
            }
        }

        internal void SetUseThread(bool aValue)
        {
            if (aValue != FUseThread)
            {
                FUseThread = aValue;
                UpdateTimer();
            }
        }

        internal void SetEnabled(bool aValue)
        {
            if (aValue != FEnabled)
            {
                FEnabled = aValue;
                UpdateTimer();
            }
        }

        internal void SetInterval(uint aValue)
        {
            // The change test uses the raw value before clamping: with a minimum of 1 and
            // FInterval already 1, setting 0 passes the test, clamps back to 1 and calls
            // UpdateTimer again.
            if (aValue != FInterval)
            {
                // With a range of 1 to 1000, 0 becomes 1, 5000 becomes 1000 and 250 is kept.
                if (aValue < FTimerCaps.wPeriodMin)
                {
                    FInterval = FTimerCaps.wPeriodMin;
                }
                else if (aValue > FTimerCaps.wPeriodMax)
                {
                    FInterval = FTimerCaps.wPeriodMax;
                }
                else
                {
                    FInterval = aValue;
                }
                UpdateTimer();
            }
        }

        /// <summary>
        /// No change check here, so assigning the same handler again still calls UpdateTimer.
        /// </summary>
        internal void SetOnTimer(TNotifyEvent aValue)
        {
            FOnTimer = aValue;
            UpdateTimer();
        }

        internal void WndProc(ref TMessage Msg)
        {
            // Only a timer message whose WParam matches FTimerID is handled; every other message,
            // including timer messages with other IDs, goes to DefWindowProc for FWindowHandle.
            if (Msg.Msg == 275 && FTimerID == (uint)Msg.WParam.ToInt64())
            { //WM_TIMER
                try
                {
                    // Re-entrancy guard: a tick arriving while Timer is still running returns at
                    // once instead of nesting a second call.
                    if (FInternalFlag)
                    {
                        return;
                    }
                    FInternalFlag = true;
                    Timer();
                    FInternalFlag = false;
                    Msg.Result = IntPtr.Zero;
                }
                catch (Exception ExceptionObject2)
                {
                    // Exceptions from the handler go to the application's exception handler
                    // instead of escaping the window procedure.
                    Borland.Vcl.Forms.Unit.Application.HandleException(this);
                }
                return;
            }
            else
            {
                Msg.Result = Windows.DefWindowProc(FWindowHandle, (uint)Msg.Msg, Msg.WParam, Msg.LParam);
            }
        }

        internal timecaps_tag GetCaps()
        {
            timecaps_tag result;
            timecaps_tag caps;
            // The device capabilities structure holds two 32-bit period fields, so 8 bytes is
            // passed as its size.
            MMSystem.timeGetDevCaps(out caps, 8u);
            result = caps;
            return result;
        }

        /// <summary>
        /// Index 0 yields wPeriodMax and 1 yields wPeriodMin, as MaxInterval and MinInterval use;
        /// any other index returns 0.
        /// </summary>
        internal int GetInteger(int index)
        {
            int result = 0;
            switch (index)
            {
                case 0:
                    result = (int)FTimerCaps.wPeriodMax;
                    break;
                case 1:
                    result = (int)FTimerCaps.wPeriodMin;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Raises OnTimer with this component as sender; with no handler assigned, a tick does
        /// nothing. Overrides can change what a tick does.
        /// </summary>
        protected internal virtual void Timer()
        {
            if (FOnTimer != null)
            {
                FOnTimer(this);
            }
        }

        public TLMDHiTimer(System.ComponentModel.Component AOwner) : this(AOwner, TLMDTimerInterval.ti1000ms, TCreateExtMarker.cemDefault)
        {
        }

        [TIdentifierAttribute("CreateExt")]
        public TLMDHiTimer(System.ComponentModel.Component aOwner, TLMDTimerInterval Interval, [global::System.Runtime.InteropServices.DefaultParameterValue(TCreateExtMarker.cemDefault)][global::System.Runtime.InteropServices.In]TLMDHiTimer.TCreateExtMarker Marker) : base(aOwner)
        {
            FEnabled = false;
            FInternalFlag = false;
            // Caps are read first because timeBeginPeriod is given the device's minimum period,
            // requesting its finest resolution.
            FTimerCaps = GetCaps();
            MMSystem.timeBeginPeriod(FTimerCaps.wPeriodMin);
            // The enum's underlying number is stored directly, without clamping against the caps.
            FInterval = (uint)Interval;
            FWindowHandle = IntPtr.Zero;
            FSynchronize = true;
            // The timer starts disabled, threaded, synchronized to the main thread, at normal
            // priority, with no window or thread; the constructor never calls UpdateTimer.
            FUseThread = true;
            FThreadPriority = TThreadPriority.tpNormal;
            FThread = null;
        }

        [System.ComponentModel.Browsable(false)]
        public int MaxInterval
        {
            get
            {
                int result = GetInteger(0);
                return result;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public int MinInterval
        {
            get
            {
                int result = GetInteger(1);
                return result;
            }
        }

        [return: TLMDAboutVar]
        public new string get_About()
        {
            string result = base.About;
            return result;
        }

        public new void set_About([TLMDAboutVar]string Value)
        {
            base.About = Value;
        }

        public new bool stored_About()
        {
            bool result = base.stored_About();
            return result;
        }

        /// <summary>
        /// The default is given as a short 0, matching the false the constructor sets.
        /// </summary>
        [System.ComponentModel.DefaultValue((short)0)]
        [System.ComponentModel.Browsable(true)]
        public bool Enabled
        {
            get
            {
                bool result = FEnabled;
                return result;
            }
            set
            {
                SetEnabled(value);
            }
        }
        [System.ComponentModel.DefaultValue(1000)]
        [System.ComponentModel.Browsable(true)]
        public uint Interval
        {
            get
            {
                uint result = FInterval;
                return result;
            }
            set
            {
                SetInterval(value);
            }
        }

        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public TNotifyEvent get_OnTimer()
        {
            TNotifyEvent result = FOnTimer;
            return result;
        }

        [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void set_OnTimer(TNotifyEvent aValue)
        {
            SetOnTimer(aValue);
        }

        /// <summary>
        /// OnTimer holds one handler, not a multicast list: add replaces any existing handler, and
        /// remove clears it only when the given delegate equals the current one. The synchronized
        /// accessors lock on this instance.
        /// </summary>
        public new event TNotifyEvent OnTimer
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                set_OnTimer(value);
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                if (FOnTimer == value)
                {
                    set_OnTimer(null);
                }
            }
        }

        /// <summary>
        /// Setting this only stores the flag without UpdateTimer; the worker thread reads
        /// FSynchronize on each tick, so the change applies from the next tick.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)(-1))]
        public bool Synchronize
        {
            get
            {
                bool result = FSynchronize;
                return result;
            }
            set
            {
                FSynchronize = value;
            }
        }
        [System.ComponentModel.DefaultValue((short)(-1))]
        [System.ComponentModel.Browsable(true)]
        public bool UseThread
        {
            get
            {
                bool result = FUseThread;
                return result;
            }
            set
            {
                SetUseThread(value);
            }
        }
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)2)]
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

        public enum TCreateExtMarker : byte
        {
            cemDefault = 0,
        }
    }
}
