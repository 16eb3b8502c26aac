using System;
using System.Threading;
using Borland.Vcl.Controls;
using ZALNETOR.Vcl.ZALNETORStopWatch;
using ZALNETOR.Vcl.ZALNETORSysInfo;
using ZALNETOR.Vcl.ZALNETORTimer;
using ZALNETOR.Vcl.ZALNETORTripleClick;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>Part 004 system components: a high-resolution timer ticking, measured by a stop watch.</summary>
        public static void PanelsTimerAndStopWatch()
        {
            var watch = new TLMDStopWatch(null);
            var timer = new TLMDHiTimer(null);
            int ticks = 0;
            var done = new ManualResetEventSlim();
            timer.Synchronize = false;
            timer.Interval = 20;
            timer.OnTimer += s => { if (Interlocked.Increment(ref ticks) == 5) done.Set(); };
            watch.Start();
            timer.Enabled = true;
            done.Wait(5000);
            timer.Enabled = false;
            double seconds = watch.Stop();
            Console.WriteLine("5 ticks of a 20 ms timer took " + seconds.ToString("0.000") + " s (stop watch)");
            timer.Dispose();
        }

        /// <summary>The timer pool: two timers on a 10 ms base, one every tick and one every third tick.</summary>
        public static void PanelsTimerPool()
        {
            var pool = new ZALNETOR.Vcl.ZALNETORClass.TLMDTimerPool(null, (ZALNETOR.Vcl.ZALNETORClass.TLMDTimerInterval)10);
            int fast = 0, slow = 0;
            var done = new ManualResetEventSlim();
            pool.AddTimer(1, 10, s => fast++);
            pool.AddTimer(2, 30, s => { if (++slow == 3) done.Set(); });
            done.Wait(5000);
            pool.ClearTimers();
            Console.WriteLine("10 ms timer fired " + fast + " times while the 30 ms timer fired " + slow + " times");
        }

        /// <summary>Part 004 system components: system information of this machine.</summary>
        public static void PanelsSysInfo()
        {
            var info = new TLMDSysInfo(null);
            Console.WriteLine("Computer name: " + info.get_Computername());
            Console.WriteLine("HOME expands to: " + info.GetEnvironmentValue("%HOME%"));
        }

        /// <summary>Part 004 system components: three clicks on a control, in place and in time, make a triple click.</summary>
        public static void PanelsTripleClick()
        {
            var control = new TWinControl(null);
            var triple = new TLMDTripleClick(null) { DoubleClickTimeout = 2000, Control = control };
            triple.OnTripleClick += s => Console.WriteLine("OnTripleClick fired");
            for (int i = 1; i <= 3; i++)
            {
                Console.WriteLine("click " + i);
                control.Perform(0x0201, 0, (5 << 16) | 5);
            }
        }
    }
}
