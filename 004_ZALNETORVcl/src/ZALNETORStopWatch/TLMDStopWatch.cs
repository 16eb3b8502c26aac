/*
 * Measures elapsed time between Start and Stop, using the Windows performance counter and falling
 * back to GetTickCount when the counter query fails. Start clears the result and can show an
 * hourglass cursor; it also disables a linked control and puts Caption on it. Stop converts the
 * interval to seconds, restores the cursor and re-enables the control showing DisplayCaption,
 * which joins Caption, the formatted time and Suffix. Active is another way to call Start or Stop,
 * and Time holds the last result until the next Start.
 */
#pragma warning disable CS1591
#pragma warning disable CS0108
#pragma warning disable CS0109
#pragma warning disable CS1717

using System;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.ZALNETORClass;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORStopWatch;

namespace ZALNETOR.Vcl.ZALNETORStopWatch
{
    #region TLMDStopWatch

    /// <summary>
    /// Public class ZALNETOR.Vcl.ZALNETORStopWatch.TLMDStopWatch
    /// </summary>
    public partial class TLMDStopWatch : ZALNETOR.Vcl.ZALNETORCustomComponent.TLMDCustomComponent
    {
        #region (internal) Fields

        internal string FCaption;
        internal byte FDigits;
        /// <summary>
        /// Raw performance-counter readings, stored in counter ticks.
        /// </summary>
        internal long FStart;
        internal long FStop;
        /// <summary>
        /// GetTickCount readings in milliseconds, truncated to int; FStartTime is written only when
        /// Start's counter query fails.
        /// </summary>
        internal int FStartTime;
        internal int FStopTime;
        internal Boolean FRunning;
        internal Boolean FWaitCursor;
        internal TControl FControl;
        internal double FResult;
        internal string FSuffix;

        #endregion (internal) Fields


        #region (internal) Methods

        /// <summary>
        /// Formats with thousands separators and FDigits decimals: FResult 1234.5 with Digits 2
        /// gives 1,234.50 under US-style number settings.
        /// </summary>
        internal string GetTimeString() => Borland.Vcl.SysUtils.Unit.FloatToStrF(FResult, TFloatFormat.ffNumber, 16, FDigits);
        /// <summary>
        /// string.Concat treats a null Suffix as empty, so with the defaults a result of 1.5 shows
        /// as "Time: 1.50".
        /// </summary>
        internal string GetDisplayCaption()
            => string.Concat(Caption, TimeString, FSuffix);
        internal bool GetActive()
            => FRunning;
        internal void SetActive(bool aValue)
        {
            if (aValue)
                Start();
            else
                Stop();
        }

        #endregion (internal) Methods

        #region Constructor & Destructor

        public TLMDStopWatch(System.ComponentModel.Component AOwner)
            : base(AOwner)
        {
            FResult = 0;
            FRunning = false;
            FWaitCursor = false;
            FControl = null;
            FCaption ="Time: ";
            FDigits = 2;
        }

        #endregion Constructor & Destructor

        #region Methods

        /// <summary>
        /// Calling Start while running first runs a full Stop (control re-enabled, result stored),
        /// then the result is reset to zero.
        /// </summary>
        public void Start()
        {
            if (FRunning)
                Stop();

            FResult = 0;
            FRunning = true;

            if (FWaitCursor)
                Borland.Vcl.Forms.Unit.Screen.Cursor = Borland.Vcl.Controls.TCursor.crHourGlass;

            // During timing the control shows the plain Caption and is disabled; Stop later
            // enables it again.
            if (FControl != null)
            {
                Unit.SetCaption(FControl, Caption);
                FControl.Enabled = false;
            }

            // Try with performance counter first.
            if (Borland.Vcl.Windows.Unit.QueryPerformanceCounter(out FStart) == (LongBool)0)
                FStartTime = unchecked((int)Borland.Vcl.Windows.Unit.GetTickCount());
        }

        /// <summary>Stops the stopwatch
        /// <para>Returns the measured time</para>
        /// </summary>
        [return: Extended]
        public double Stop()
        {
            double elapsed;
            double tickSeconds;
            double ticks;
            double counterSeconds;

            elapsed = 0;

            // When the stopwatch is not running, Stop returns 0 and leaves FResult, the cursor and
            // the control untouched.
            if (FRunning)
            {
                // Check if we use performance counter or GetTickCount
                if (Borland.Vcl.Windows.Unit.QueryPerformanceCounter(out FStop) == (LongBool)0)
                {
                    FStopTime = unchecked((int)Borland.Vcl.Windows.Unit.GetTickCount());
                    // Unchecked int subtraction gives the interval in milliseconds; a start of
                    // 1000 and a stop of 3500 give 2.5 seconds.
                    tickSeconds = unchecked(FStopTime - FStartTime) / 1000.0;
                    if (Double.IsInfinity(tickSeconds) || Double.IsNaN(tickSeconds))
                        throw new OverflowException();
                    FResult = tickSeconds;
                }
                else
                {
                    // The counter difference is divided by the application's TimerFrequency:
                    // 5,000,000 ticks at 10,000,000 per second give 0.5 seconds. A zero frequency
                    // would make the division Infinity or NaN, which is turned into an
                    // OverflowException.
                    ticks = (double)(FStop - FStart);
                    if (Double.IsInfinity(ticks) || Double.IsNaN(ticks))
                        throw new OverflowException();
                    counterSeconds = ticks / ZALNETOR.Vcl.ZALNETORClass.Unit.ZALNETORApplication.TimerFrequency;
                    if (Double.IsInfinity(counterSeconds) || Double.IsNaN(counterSeconds))
                        throw new OverflowException();
                    FResult = counterSeconds;
                }

                // The running flag is cleared before the cursor and control are restored, so a
                // handler that reads Active then sees false.
                FRunning = false;

                if (FWaitCursor)
                    Borland.Vcl.Forms.Unit.Screen.Cursor = Borland.Vcl.Controls.TCursor.crDefault;

                if (FControl != null)
                {
                    Unit.SetCaption(FControl, DisplayCaption);
                    FControl.Enabled = true;
                }

                elapsed = FResult;
            }

            return elapsed;
        }

        #endregion Methods

        #region Properties

        /// <summary>Stopwatch time</summary>
        [System.ComponentModel.Browsable(false)]
        public double Time
        {
            // Returns the last measured value; it is 0 from Start until the next successful Stop.
            [return: Extended]
            get => FResult;
        }

        /// <summary>Returns formated stopwatch time in string</summary>
        [System.ComponentModel.Browsable(false)]
        public string TimeString
            => GetTimeString();

        /// <summary>Returns displayed caption of the stopwatch</summary>
        [System.ComponentModel.Browsable(false)]
        public string DisplayCaption
            => GetDisplayCaption();

        /// <summary>Activate or deactivate the stopwatch
        /// <para>Setting to true will start the stopwatch
        /// Setting to false (= default) will stop the stop watch Same as call Stop()</para>
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Boolean Active
        {
            get => GetActive();
            set => SetActive(value);
        }

        public new string About
        {
            [return: TLMDAboutVar]
            get => base.About;
            [param: TLMDAboutVar]
            set => base.About = value;
        }

        public bool stored_About() => base.stored_About();

        /// <summary>
        /// The control is held only by reference and read on each Start and Stop, so changing it
        /// mid-run means Stop re-enables a different control from the one Start disabled.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public TControl Control
        {
            get => FControl;
            set => FControl = value;
        }

        /// <summary>
        /// Passed to FloatToStrF as the number of decimals; the constructor sets it to 2.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        public byte Digits
        {
            get => FDigits;
            set => FDigits = value;
        }

        [TCaption]
        [System.ComponentModel.Browsable(true)]
        public string Caption
        {
            [return: TCaption]
            get => FCaption;
            [param: TCaption]
            set => FCaption = value;
        }

        [System.ComponentModel.Browsable(true)]
        public string Suffix
        {
            get => FSuffix;
            set => FSuffix = value;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue((short)0)]
        public Boolean WaitCursor
        {
            get => FWaitCursor;
            set => FWaitCursor = value;
        }

        #endregion Properties

        /// <summary>
        /// Forces the Unit class constructor to run before this type is first used.
        /// </summary>
        static TLMDStopWatch()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }
    }

    #endregion TLMDStopWatch
}
