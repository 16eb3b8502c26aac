using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Vcl.Units;
using Borland.Delphi.System;
using Borland.Vcl.Controls;
using Borland.Vcl.SysUtils;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl
{
    /// Class: ZALNETOR.Vcl.TLMDStopWatch
    /// <summary>
    //  TLMDStopWatch is precise stop watch with precision to 0.000001
    /// second (microsecond)
    /// </summary>
    [TUnitName("ZALNETOR.Vcl.ZALNETORStopWatch")]
    public class TLMDStopWatch : TLMDCustomComponent
    {

        internal string FCaption;
        internal byte FDigits;
        internal long FStart;
        internal long FStop;
        internal int FStartTime;
        internal int FStopTime;
        internal bool FRunning;
        internal bool FWaitCursor;
        internal TControl FControl;
        internal double FResult;
        internal string FSuffix;

        // This function returns time represented as string time value with seted
        // number of decimal digits after dot
        internal string GetTimeString()
        {
            string result = default(string);
            // This formats the time with FDigits decimals and thousands separators. For example,
            // 1234.5 with 2 digits gives "1,234.50" under the current locale.
            result = Borland.Vcl.SysUtils.Unit.FloatToStrF(FResult, TFloatFormat.ffNumber, 16, FDigits);
            return result;
        } //function GetTimeString;

        // This function returns displayed text ofthe component.
        // It constructs from Caption, time representation and Suffix values.
        internal string GetDisplayCaption()
        {
            string result = default(string);
            result = Caption + TimeString + FSuffix;
            return result;
        } //function GetDisplayCaption;

        // This function returns true when stop watch is started
        internal bool GetActive()
        {
            bool result = default(bool);
            result = FRunning;
            return result;
        } //function GetActive;

        // This procedure sets stop watch mode Active or inactive
        internal void SetActive(bool aValue)
        {
            // Setting Active to true on a running watch restarts it, and setting it to false
            // returns the elapsed time, which is discarded here.
            if (aValue)
                Start();
            else 
                Stop();
        } //procedure SetActive;

        public TLMDStopWatch(Component AOwner) : base(AOwner)
        {
            FResult = 0.0;
            FRunning = false;
            FWaitCursor = false;
            FControl = null;
            FCaption = "Time: ";
            // FSuffix is not set, so it keeps the string default until assigned.
            FDigits = 2;
        } //procedure TLMDStopWatch.Create;

        // Starts counter
        public void Start()
        {
            // Stops stop watch when it has been started
            if (FRunning)
                Stop();
            // The previous result is cleared here, so Time reads 0 until Stop runs again.
            FResult = 0.0;
            FRunning = true;
            if (FWaitCursor)
                Borland.Vcl.Forms.Unit.Screen.Cursor = TCursor.crHourglass;
            if (FControl != null)
            {
                // Set watch control caption to Caption value
                ZALNETOR.Vcl.Units.ZALNETORStopWatch.SetCaption(FControl, Caption);
                // The linked control stays disabled while timing and is re-enabled only by Stop.
                FControl.Enabled = false;
            }
            // When no high-resolution counter is available, this records the start in milliseconds
            // from GetTickCount. Stop must then take the same branch, or it mixes counter ticks
            // with tick-count milliseconds.
            if (Windows.QueryPerformanceCounter(out FStart) == (LongBool) 0)
                // If there is no high precision counter in computer, standard system tick is used
                FStartTime = (int)Windows.GetTickCount();
        } //procedure TLMDStopWatch.Start;

        // Stop counter
        // Calculates elapsed time and returns it
        [return: Extended]
        public double Stop()
        {
            // When the watch is not running, Stop returns 0 and leaves FResult, the cursor and the
            // control unchanged.
            double result = 0.0;
            if (FRunning)
            {
                // If high precision counter isn't exist
                if (Windows.QueryPerformanceCounter(out FStop) == (LongBool) 0)
                {
                    FStopTime = (int)Windows.GetTickCount();
                    // The elapsed milliseconds are divided by 1000 to give seconds. For example,
                    // 2500 ms becomes 2.5. The cast to int keeps the subtraction correct across a
                    // wrap of the tick count.
                    FResult = (FStopTime - FStartTime) / 1000.0;
                } //if;
                else
                    FResult = (double)(FStop - FStart) / ZALNETORClass.ZALNETORApplication.TimerFrequency;
                FRunning = false;
                if (FWaitCursor)
                    Borland.Vcl.Forms.Unit.Screen.Cursor = TCursor.crDefault;
                if (FControl != null)
                {
                    // The control shows Caption, then the formatted time, then Suffix. For
                    // example, "Time: " + "1.23" + "" gives "Time: 1.23".
                    ZALNETOR.Vcl.Units.ZALNETORStopWatch.SetCaption(FControl, GetDisplayCaption());
                    FControl.Enabled = true;
                } //if;
                result = FResult;
            } //if;
            return result;
        } //function TLMDStopWatch.Stop;

        // Elapsed time
        [Extended]
        [Browsable(false)]
        public double Time
        {
            [return: Extended]
            get
            {
                return FResult;
            }
        }

        // Elapsed time represented as string valus
        [Browsable(false)]
        public string TimeString
        {
            get
            {
                return GetTimeString();
            }
        }

        // Displayed caption of the comoponent
        [Browsable(false)]
        public string DisplayCaption
        {
            get
            {
                return GetDisplayCaption();
            }
        }

        // This property returns true when stop watch is started
        [Browsable(false)]
        public bool Active
        {
            get
            {
                return GetActive();
            }
            set
            {
                SetActive(value);
            }
        }
        [return: TLMDAboutVar()]
        public string get_About()
        {
            return About;
        }
        public void set_About([TLMDAboutVar() ] string Value)
        {
            About = Value;
        }
        public bool stored_About()
        {
            return base.stored_About();
        }

        // Link to a control, which caption must be synchronized with displayed
        // text of the stop watch
        [Browsable(true)]
        public TControl Control
        {
            get
            {
                return FControl;
            }
            set
            {
                FControl = value;
            }
        }

        // Number of decimal digits after dot in elapsed time visual representation
        [Browsable(true)]
        public byte Digits
        {
            get
            {
                return FDigits;
            }
            set
            {
                FDigits = value;
            }
        }

        // Displayed text caption of the component
        [TCaption()]
        [Browsable(true)]
        public string Caption
        {
            [return: TCaption()]
            get
            {
                return FCaption;
            }
            [param: TCaption()]
            set
            {
                FCaption = value;
            }
        }

        // Displayed suffix of the component
        [Browsable(true)]
        public string Suffix
        {
            get
            {
                return FSuffix;
            }
            set
            {
                FSuffix = value;
            }
        }

        // Display hour glass cursor during stop watch is running
        [Browsable(true)]
        [DefaultValue((short) 0)]
        public bool WaitCursor
        {
            get
            {
                return FWaitCursor;
            }
            set
            {
                FWaitCursor = value;
            }
        }

        static TLMDStopWatch()
        {
            // This forces the static initializer of the unit class to run before this type is
            // used.
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORStopWatch).TypeHandle);
        }
    }
}
