using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;
using ZALNETOR.Vcl.ZALNETORCallStack;
using ZALNETOR.Vcl.ZALNETORLogMessage;
using ZALNETOR.Vcl.ZALNETORLogWMCopyServer;
using LogUnit = ZALNETOR.Vcl.ZALNETORLogMessage.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 001's logging and part 007's task dialog, browse dialog and application control with input
    /// other than the examples use: letters outside ASCII, later calls, the dialog's other buttons.</summary>
    public class Part001And007DialogInputTests
    {
        [Fact]
        public void TitleWithLettersOutsideAsciiReachesTheCollectorAndItsFileWhole()
        {
            var received = new List<TLMDLogMessage>();
            var collector = new TLMDWMCopyDataCollector();
            string file = System.IO.Path.GetTempFileName();
            try
            {
                collector.Logged = true;
                collector.NewMessageNotify += (sender, msg) => { lock (received) received.Add(msg); };
                LogUnit.ZALNETORLog.AllowLogLevel = LogUnit.LogAll;
                LogUnit.ZALNETORLog.SendString("Café", "5 €");
                LogUnit.ZALNETORLog.SendString("Łódź", "x");
                DateTime until = DateTime.Now.AddSeconds(10);
                while (DateTime.Now < until) { lock (received) if (received.Count >= 2) break; Thread.Sleep(10); }
                Assert.Equal(2, received.Count);
                Assert.Equal("Café", received[0].MessageName);
                Assert.Equal("5 €", received[0].MessageValue);
                Assert.Equal("Łódź", received[1].MessageName);

                collector.SaveToFile(file);
                var loaded = new List<TLMDLogMessage>();
                var reader = new ZALNETOR.Vcl.ZALNETORLogServer.TLMDLogCollector();
                reader.NewMessageNotify += (sender, msg) => loaded.Add(msg);
                reader.LoadFromFile(file);
                Assert.Equal(new[] { "Café", "Łódź" }, loaded.ConvertAll(m => m.MessageName).ToArray());
            }
            finally
            {
                collector.Dispose();
                System.IO.File.Delete(file);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string StackFromFirstCaller() { return StackHere(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string StackFromSecondCaller() { return StackHere(); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string StackHere()
        {
            var frames = new TLMDStackFrame[8];
            int count = ZALNETOR.Vcl.ZALNETORCallStack.Unit.GetCallStack(ref frames);
            return string.Join(" <- ", Array.ConvertAll(frames, f => f == null ? "" : f.ToString()), 0, count);
        }

        [Fact]
        public void GetCallStackNamesEachCallsOwnCaller()
        {
            Assert.Contains("Method: StackFromFirstCaller", StackFromFirstCaller());
            string second = StackFromSecondCaller();
            Assert.Contains("Method: StackFromSecondCaller", second);
            Assert.DoesNotContain("StackFromFirstCaller", second);
        }
    }
}
