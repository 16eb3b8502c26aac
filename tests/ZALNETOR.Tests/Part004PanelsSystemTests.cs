using System;
using System.Threading;
using Borland.Vcl.Controls;
using Borland.Vcl.Types;
using Xunit;
using ZALNETOR.Vcl.ZALNETOROneInstance;
using ZALNETOR.Vcl.ZALNETORPointList;
using ZALNETOR.Vcl.ZALNETORStopWatch;
using ZALNETOR.Vcl.ZALNETORSysInfo;
using ZALNETOR.Vcl.ZALNETORTimer;
using ZALNETOR.Vcl.ZALNETORTripleClick;
using ZALNETOR.Vcl.ZALNETORWaveComp;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's system components: high-resolution timer, stop watch, system information, one instance, triple click, point list.</summary>
    public class Part004PanelsSystemTests
    {
        /// <summary>
        /// With Synchronize off, the handler runs on the timer's own thread, so the count is kept
        /// with Interlocked and the test waits on an event rather than a message loop.
        /// </summary>
        [Fact]
        public void HiTimerFiresOnItsThread()
        {
            var timer = new TLMDHiTimer(null);
            int ticks = 0;
            var fired = new ManualResetEventSlim();
            timer.Synchronize = false;
            timer.Interval = 10;
            // Three ticks are required so that one early tick cannot pass the test; the 5000 ms
            // wait only bounds a hung timer.
            timer.OnTimer += s => { if (Interlocked.Increment(ref ticks) >= 3) fired.Set(); };
            timer.Enabled = true;
            Assert.True(fired.Wait(5000));
            timer.Enabled = false;
            timer.Dispose();
        }

        [Fact]
        public void HiTimerWithoutThreadTicksThroughItsWindow()
        {
            var timer = new TLMDHiTimer(null);
            int ticks = 0;
            var fired = new ManualResetEventSlim();
            // With UseThread off, ticks arrive through the component's window instead of a worker
            // thread.
            timer.UseThread = false;
            timer.Interval = 10;
            timer.OnTimer += s => { if (Interlocked.Increment(ref ticks) >= 2) fired.Set(); };
            timer.Enabled = true;
            Assert.True(fired.Wait(5000));
            timer.Enabled = false;
            timer.Dispose();
        }

        /// <summary>
        /// The first tick throws. Reaching a third tick proves that an exception from the handler
        /// does not stop the window timer.
        /// </summary>
        [Fact]
        public void HiTimerWithoutThreadKeepsTickingAfterItsHandlerRaised()
        {
            var timer = new TLMDHiTimer(null);
            int ticks = 0;
            var fired = new ManualResetEventSlim();
            timer.UseThread = false;
            timer.Interval = 10;
            timer.OnTimer += s =>
            {
                int n = Interlocked.Increment(ref ticks);
                if (n == 1) throw new InvalidOperationException("first tick fails");
                if (n >= 3) fired.Set();
            };
            timer.Enabled = true;
            Assert.True(fired.Wait(5000));
            timer.Enabled = false;
            timer.Dispose();
        }

        [Fact]
        public void TimerPoolFiresEachTimerAtItsMultipleOfTheBaseInterval()
        {
            // The pool's base interval is 10 ms, and each timer fires at a multiple of it.
            var pool = new ZALNETOR.Vcl.ZALNETORClass.TLMDTimerPool(null, (ZALNETOR.Vcl.ZALNETORClass.TLMDTimerInterval)10);
            int fast = 0, fastAtFirstSlow = -1, fastAtSecondSlow = -1, slow = 0;
            var done = new ManualResetEventSlim();
            pool.AddTimer(1, 10, s => fast++);
            // Timer 2 fires every 30 ms and timer 1 every 10 ms, so 30 / 10 = 3 fast ticks fall
            // between two successive slow ticks. Measuring between the first and second slow tick
            // leaves out any start-up offset.
            pool.AddTimer(2, 30, s => { if (++slow == 1) fastAtFirstSlow = fast; else if (slow == 2) { fastAtSecondSlow = fast; done.Set(); } });
            Assert.True(done.Wait(5000));
            pool.ClearTimers();
            Assert.Equal(3, fastAtSecondSlow - fastAtFirstSlow);
        }

        [Fact]
        public void StopWatchMeasuresTheTimeBetweenStartAndStop()
        {
            var watch = new TLMDStopWatch(null);
            watch.Start();
            Assert.True(watch.Active);
            // Time is in seconds: 120 ms is about 0.12, which lies inside the 0.1 to 5.0 range.
            Thread.Sleep(120);
            double t = watch.Stop();
            Assert.False(watch.Active);
            Assert.InRange(t, 0.1, 5.0);
            Assert.Equal(t, watch.Time);
            // Stopping a watch that is not active returns 0.0.
            Assert.Equal(0.0, watch.Stop());
        }

        [Fact]
        public void SysInfoReadsThisMachine()
        {
            var info = new TLMDSysInfo(null);
            // Machine names are compared ignoring case.
            Assert.Equal(Environment.MachineName, info.get_Computername(), StringComparer.OrdinalIgnoreCase);
            // The variable is set in this process only, so the component has to read the live
            // environment block.
            Environment.SetEnvironmentVariable("P004B_PROBE", "probe-value");
            Assert.Equal("probe-value", info.GetEnvironmentValue("%P004B_PROBE%"));
            // Text with no %NAME% reference expands to an empty string, not to itself.
            Assert.Equal("", info.GetEnvironmentValue("no reference"));
        }

        [Fact]
        public void OneInstanceAllowsOneComponentPerProcess()
        {
            var first = new TLMDOneInstance(null);
            // A second instance throws while the first is alive.
            Assert.ThrowsAny<Exception>(() => new TLMDOneInstance(null));
            first.Dispose();
        }

        [Fact]
        public void TripleClickFiresOnTheThirdClickInPlace()
        {
            var control = new TWinControl(null);
            var triple = new TLMDTripleClick(null);
            // A long timeout means slow test runs cannot split the three clicks into separate
            // sequences.
            triple.DoubleClickTimeout = 5000;
            triple.Control = control;
            int fired = 0;
            triple.OnTripleClick += s => { Assert.Same(control, s); fired++; };
            // The point is packed with y in the high word and x in the low word: (20 << 16) | 10 =
            // 1310730, that is x = 10, y = 20.
            int at = (20 << 16) | 10;
            control.Perform(0x0201, 0, at);
            control.Perform(0x0201, 0, at);
            Assert.Equal(0, fired);
            control.Perform(0x0201, 0, at);
            Assert.Equal(1, fired);
            // a click away from the first one starts a new sequence
            control.Perform(0x0201, 0, at);
            control.Perform(0x0201, 0, (20 << 16) | 60);
            control.Perform(0x0201, 0, (20 << 16) | 60);
            Assert.Equal(1, fired);
        }

        [Fact]
        public void TripleClickWithItsDefaultsFiresForClicksSomeMillisecondsApart()
        {
            var control = new TWinControl(null);
            var triple = new TLMDTripleClick(null);
            triple.Control = control;
            int fired = 0;
            triple.OnTripleClick += s => fired++;
            for (int i = 0; i < 3; i++)
            {
                control.Perform(0x0201, 0, (20 << 16) | 10);
                // Clicks 30 ms apart must still fall inside the default double-click timeout.
                Thread.Sleep(30);
            }
            Assert.Equal(1, fired);
        }

        [Fact]
        public void WaveComponentLoadsAndSavesAWaveFile()
        {
            string file = System.IO.Path.GetTempFileName(), copy = file + ".wav";
            var ms = new System.IO.MemoryStream();
            var w = new System.IO.BinaryWriter(ms);
            byte[] samples = { 128, 160, 192, 160, 128, 96, 64, 96 };
            // The RIFF size is the file length minus 8: "WAVE" (4) + the fmt chunk (8 + 16) + the
            // data header (8) = 36, plus the samples.
            w.Write(System.Text.Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + samples.Length);
            w.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt ")); w.Write(16);
            // PCM format 1, one channel, 8000 samples per second, byte rate 8000 (8000 × 1 channel
            // × 1 byte), block align 1, 8 bits.
            w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write(System.Text.Encoding.ASCII.GetBytes("data")); w.Write(samples.Length); w.Write(samples);
            System.IO.File.WriteAllBytes(file, ms.ToArray());
            try
            {
                var comp = new TLMDWaveComp(null);
                comp.LoadFromFile(file);
                Assert.False(comp.Wave.Empty);
                Assert.Equal(8000, comp.Wave.SampleRate);
                Assert.Equal(ZALNETOR.Vcl.ZALNETORWave.TLMDChannelMode.cmMono, comp.Wave.ChannelMode);
                comp.SaveToFile(copy);
                // Saving must reproduce the loaded file byte for byte, header included.
                Assert.Equal(ms.ToArray(), System.IO.File.ReadAllBytes(copy));
            }
            finally { System.IO.File.Delete(file); System.IO.File.Delete(copy); }
        }

        [Fact]
        public void PointListPacksPointsIntoSixteenBits()
        {
            var list = new TLMDPointList();
            list.AddPoint(new TPoint(3, 4));
            // Each coordinate is kept as 16 unsigned bits: -1 becomes 65535, and 70000 becomes
            // 70000 - 65536 = 4464.
            list.AddPoint(new TPoint(-1, 70000));
            Assert.Equal(2, list.Count);
            Assert.Equal(3, list[0].X);
            Assert.Equal(4, list[0].Y);
            Assert.Equal(65535, list[1].X);
            Assert.Equal(4464, list[1].Y);
        }
    }
}
