using System;
using System.Collections.Generic;
using System.Threading;
using Borland.Vcl.Classes;
using Borland.Vcl.Db;
using Xunit;
using ZALNETOR.Vcl.ZALNETORCallStack;
using ZALNETOR.Vcl.ZALNETORLogDBSession;
using ZALNETOR.Vcl.ZALNETORLogMessage;
using ZALNETOR.Vcl.ZALNETORLogWMCopyServer;
using LogUnit = ZALNETOR.Vcl.ZALNETORLogMessage.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 001: sessions, levels and filters, the WM_COPYDATA transport and collector, the DB session.</summary>
    public class Part001LogTests
    {
        /// <summary>
        /// Transport type, a bar, then its parameters as name=value pairs separated by semicolons.
        /// </summary>
        private const string WMCopyTransport = "zalnetor_wmcopydata_log|WindowClass=TLMDLogHelperWindow;WindowName=ZALNETORLogHelper";

        /// <summary>Runs ASend with a WM_COPYDATA collector listening and returns what it received.</summary>
        private static List<TLMDLogMessage> Collect(Action<TLMDLogSession> ASend, int AExpected)
        {
            var received = new List<TLMDLogMessage>();
            // The collector exists before ASend runs, so nothing is sent before something listens.
            var collector = new TLMDWMCopyDataCollector();
            try
            {
                collector.NewMessageNotify += (sender, msg) => { lock (received) received.Add(msg); };
                ASend(LogUnit.ZALNETORLog);
                DateTime until = DateTime.Now.AddSeconds(10);
                while (DateTime.Now < until)
                {
                    lock (received) if (received.Count >= AExpected) break;
                    Thread.Sleep(10);
                }
                // The extra 200 ms lets any unexpected extra message arrive, so the caller's count
                // checks can see it.
                Thread.Sleep(200);
                // Returns a copy taken under the lock, since the handler may still run until
                // Dispose.
                lock (received) return new List<TLMDLogMessage>(received);
            }
            finally
            {
                collector.Dispose();
            }
        }

        [Fact]
        public void SessionMessagesReachTheCollectorInOrder()
        {
            // Captured here rather than in the lambda, so the stack names the test method itself.
            var stack = new TLMDCallStack();
            stack.FillCallStack(0);
            var got = Collect(log =>
            {
                log.AllowLogLevel = LogUnit.LogAll;
                log.SendString("Greeting", "Hello");
                log.SendInteger("Answer", 42);
                var font = new Borland.Vcl.Graphics.TFont();
                font.Name = "Courier New";
                log.SendObject("Font", font);
                var lines = new TStringList();
                lines.Add("a");
                lines.Add("b");
                log.SendStringList("Lines", lines);
                log.SendCustomString("CallStack", stack.ToString(), TLMDLogMessageType.lmtValue, LogUnit.mstStackTrace);
                log.EnterMethod("Work");
            }, 6);

            Assert.Equal(new[] { "Greeting", "Answer", "Object", "StringList", "CallStack", "EnterMethod" }, got.ConvertAll(m => m.MessageName).ToArray());
            Assert.Equal("Hello", got[0].MessageValue);
            // A plain string travels in the value only, and its storage stays empty.
            Assert.Equal(0L, got[0].Storage.Size);
            Assert.Equal("42", got[1].MessageValue);
            Assert.Equal(LogUnit.mstObject, got[2].MessageSubType);
            Assert.Contains("Name=Courier New", System.Text.Encoding.Default.GetString(got[2].Storage.Memory, 0, (int)got[2].Storage.Size));
            // A string list is stored as lines that each end in CRLF, the last one included.
            Assert.Equal("a\r\nb\r\n", new System.IO.StreamReader(new System.IO.MemoryStream(got[3].Storage.Memory, 0, (int)got[3].Storage.Size)).ReadToEnd());
            Assert.Contains("Method: SessionMessagesReachTheCollectorInOrder", got[4].MessageValue);
            Assert.Equal(TLMDLogMessageType.mtFlowMessage, got[5].MessageType);
            Assert.Equal("Root", got[0].SessionName);
        }

        [Fact]
        public void LevelAndFilterDecideWhatIsSent()
        {
            TLMDLogSession root = LogUnit.ZALNETORLog;
            TLMDFilterLogMessageEvent filter = (object sender, TLMDLogMessage msg, ref bool rejected) => rejected = msg.MessageName == "Secret";
            List<TLMDLogMessage> got;
            try
            {
                got = Collect(log =>
                {
                    log.AllowLogLevel = LogUnit.LogWarning;
                    // Debug is below Warning and is dropped.
                    log.SendString(LogUnit.LogDebug, "Debug", "x");
                    log.SendString(LogUnit.LogWarning, "Warning", "x");
                    log.OnFilterMessage += filter;
                    // A filter handler alone rejects nothing until Filtered is set, so this Secret
                    // is sent.
                    log.SendString(LogUnit.LogFatal, "Secret", "sent: a handler alone filters nothing");
                    log.Filtered = true;
                    log.SendString(LogUnit.LogFatal, "Secret", "x");
                    log.SendString(LogUnit.LogFatal, "Fatal", "x");
                }, 3);
            }
            finally
            {
                // The root session is shared by all tests, so level, filter and handler are
                // restored even when Collect throws.
                root.Filtered = false;
                root.OnFilterMessage -= filter;
                root.AllowLogLevel = LogUnit.LogAll;
            }

            Assert.Equal(new[] { "Warning", "Secret", "Fatal" }, got.ConvertAll(m => m.MessageName).ToArray());
            Assert.Equal(LogUnit.LogFatal.Value, got[2].LogLevel);
        }

        [Fact]
        public void DbSessionSendsTheRowsAsCommaTextAndKeepsTheCursor()
        {
            // Runs the unit's static constructor so the session type it registers is known to
            // AddSession below.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLogDBSession.Unit).TypeHandle);
            var data = new TDataSet();
            new TField("ID", TFieldType.ftInteger).DataSet = data;
            new TField("Name", TFieldType.ftString, 20).DataSet = data;
            data.AppendRecord(1, "Alice");
            data.AppendRecord(2, "Say \"hi\"");
            data.RecNo = 1;
            // Session name, session type, then the transport's own connect string.
            var db = (TLMDLogDBSession)LogUnit.ZALNETORLogManager.AddSession("Db|zalnetor_db_session|" + WMCopyTransport);
            try
            {
                db.AllowLogLevel = LogUnit.LogAll;
                var got = Collect(log => db.SendDataSet("People", data), 1);
                Assert.Single(got);
                Assert.Equal("People", got[0].MessageName);
                // The first row holds the field names. Every value is quoted and inner quotes
                // doubled: Say "hi" becomes "Say ""hi""".
                Assert.Equal("\"ID\",\"Name\"\r\n\"1\",\"Alice\"\r\n\"2\",\"Say \"\"hi\"\"\"\r\n", got[0].MessageValue);
                Assert.Equal(LogUnit.mstTable, got[0].MessageSubType);
                // Sending walks every row but must put the cursor back on row 1.
                Assert.Equal(1, data.RecNo);
            }
            finally
            {
                // Removed so the shared manager does not keep this session for other tests.
                LogUnit.ZALNETORLogManager.DeleteSession("Db");
            }
        }

        [Fact]
        public void MessageSurvivesTheStreamAndABadMarkerIsRefused()
        {
            var msg = new TLMDLogMessage();
            // The title splits at '=' into name Count and value 10.
            msg.Title = "Count=10";
            msg.MessageType = TLMDLogMessageType.mtWatchMessage;
            msg.MessageSubType = LogUnit.mstNumber;
            msg.Storage.Write(new byte[] { 1, 2, 3 }, 3);
            var stream = new TMemoryStream();
            msg.SaveToStream(stream);
            stream.Position = 0;
            var back = new TLMDLogMessage();
            back.LoadFromStream(stream);
            Assert.Equal("Count", back.MessageName);
            Assert.Equal("10", back.MessageValue);
            Assert.Equal(TLMDLogMessageType.mtWatchMessage, back.MessageType);
            Assert.Equal(LogUnit.mstNumber, back.MessageSubType);
            Assert.Equal(3L, back.Storage.Size);

            var bad = new TMemoryStream();
            bad.Write(new byte[] { 0, 0, 0, 0, 0, 0 }, 6);
            bad.Position = 0;
            var e = Assert.Throws<ELMDLogException>(() => new TLMDLogMessage().LoadFromStream(bad));
            Assert.Equal("Message read error", e.Message);
        }

        [Fact]
        public void ManagerRefusesUnknownTypesAndShortConnectStrings()
        {
            TLMDLogManager manager = LogUnit.ZALNETORLogManager;
            Assert.Throws<ELMDLogException>(() => manager.AddSession("X|no_such_session|" + WMCopyTransport));
            Assert.Throws<ELMDLogException>(() => manager.AddSession("X|zalnetor_general_session|no_such_transport|A=1"));
            // A connect string needs at least session name, session type and transport. Two parts
            // are refused.
            Assert.Throws<ELMDLogException>(() => manager.AddSession("only|two"));
            // A refused add leaves no session named X behind.
            Assert.Null(manager["X"]);
        }

        [Fact]
        public void ConfigFileKeepsTheSessionsAndTheirTransportParameters()
        {
            // A fresh manager registering only the general session and the WM_COPYDATA transport,
            // so this round trip does not touch the shared manager.
            TLMDLogManager NewManager()
            {
                var m = new TLMDLogManager();
                m.RegisterSessionClass(TLMDLogSession.MetaClass.Instance);
                m.RegisterTransportClass(ZALNETOR.Vcl.ZALNETORLogWMCopyTransport.TLMDWMCopyDataTransport.MetaClass.Instance);
                return m;
            }
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "part001-logconfig.xml");
            TLMDLogSession root = LogUnit.ZALNETORLog;
            try
            {
                var saved = NewManager();
                saved.AddSession("Audit|zalnetor_general_session|zalnetor_wmcopydata_log|WindowClass=AuditClass;WindowName=AuditWindow");
                Assert.True(saved.SaveConfig(file));

                var loaded = NewManager();
                Assert.True(loaded.LoadConfig(file));
                Assert.NotNull(loaded["Audit"]);
                // Loading yields a Root session as well as the saved Audit session.
                Assert.NotNull(loaded["Root"]);
                Assert.True(loaded.SaveConfig(file + "2"));
                string again = System.IO.File.ReadAllText(file + "2");
                Assert.Contains("AuditClass", again);
                Assert.Contains("AuditWindow", again);
            }
            finally
            {
                // Building managers can replace the global root session, so the original is put
                // back for other tests.
                LogUnit.ZALNETORLog = root;
                System.IO.File.Delete(file);
                System.IO.File.Delete(file + "2");
            }
        }

        [Fact]
        public void BackgroundColourGoesWithTheNextMessageOnly()
        {
            var got = Collect(log =>
            {
                log.AllowLogLevel = LogUnit.LogAll;
                log.BackgroundColor = Borland.Vcl.Graphics.TColor.clRed;
                log.SendString("First", "x");
                log.SendString("Second", "x");
            }, 2);
            Assert.Equal(Borland.Vcl.Graphics.TColor.clRed, got[0].BackgroundColor);
            // The colour applies to one message only. The next one carries the default 0.
            Assert.Equal((Borland.Vcl.Graphics.TColor)0, got[1].BackgroundColor);
        }

        [Fact]
        public void CollectorHandsEachKindToItsOwnEvent()
        {
            var kinds = new List<string>();
            var collector = new TLMDWMCopyDataCollector();
            try
            {
                collector.OnControlMessageReceive += (sender, msg) => { lock (kinds) kinds.Add("control:" + msg.MessageValue); };
                collector.OnDataMessageReceive += (sender, msg) => { lock (kinds) kinds.Add("data:" + msg.MessageName); };
                collector.OnFlowMessageReceive += (sender, msg) => { lock (kinds) kinds.Add("flow:" + msg.MessageName); };
                collector.OnWatchMessageReceive += (sender, msg) => { lock (kinds) kinds.Add("watch:" + msg.MessageName); };
                TLMDLogSession log = LogUnit.ZALNETORLog;
                log.AllowLogLevel = LogUnit.LogAll;
                // ClearLog goes out as a control message whose value names it.
                log.ClearLog();
                log.SendInteger("Answer", 42);
                log.EnterMethod("Work");
                log.WatchInteger("Counter", 7);
                DateTime until = DateTime.Now.AddSeconds(10);
                while (DateTime.Now < until) { lock (kinds) if (kinds.Count >= 4) break; Thread.Sleep(10); }
            }
            finally
            {
                collector.Dispose();
            }
            Assert.Equal(new[] { "control:ClearLog", "data:Answer", "flow:EnterMethod", "watch:Counter" }, kinds.ToArray());
        }

        [Fact]
        public void CollectorThatKeepsMessagesLoadsEachSavedMessageOnce()
        {
            var saved = new ZALNETOR.Vcl.ZALNETORLogServer.TLMDLogCollector();
            var first = new TLMDLogMessage();
            first.Title = "First";
            var second = new TLMDLogMessage();
            second.Title = "Second";
            saved.InsertAfterLogMessage(first, first);
            saved.InsertAfterLogMessage(first, second);
            var stream = new TMemoryStream();
            saved.SaveToStream(stream);
            stream.Position = 0;

            var loaded = new ZALNETOR.Vcl.ZALNETORLogServer.TLMDLogCollector();
            // With Logged set, the loaded collector keeps what it reads. Saving again must show
            // each message once, not twice.
            loaded.Logged = true;
            loaded.LoadFromStream(stream);
            var again = new TMemoryStream();
            loaded.SaveToStream(again);
            // The message count follows the 6-byte marker.
            Assert.Equal(2, BitConverter.ToInt32(again.Memory, 6));
        }

        [Fact]
        public void LevelIsAllowedAtOrAboveTheSessionsLevel()
        {
            Assert.True(LogUnit.LogWarning.IsAllow(LogUnit.LogWarning));
            Assert.True(LogUnit.LogWarning.IsAllow(LogUnit.LogError));
            Assert.False(LogUnit.LogWarning.IsAllow(LogUnit.LogDebug));
            // A null level is never allowed.
            Assert.False(LogUnit.LogAll.IsAllow(null));
        }
    }
}
