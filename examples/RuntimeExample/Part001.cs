using System;
using System.Collections.Generic;
using System.Threading;
using ZALNETOR.Vcl.ZALNETORCallStack;
using ZALNETOR.Vcl.ZALNETORLogDBSession;
using ZALNETOR.Vcl.ZALNETORLogMessage;
using ZALNETOR.Vcl.ZALNETORLogWMCopyServer;
using Borland.Vcl.Db;
using LogUnit = ZALNETOR.Vcl.ZALNETORLogMessage.Unit;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>Collects what reaches a WM_COPYDATA collector, and waits for a count of messages.</summary>
        private sealed class LogInbox : IDisposable
        {
            /// <summary>
            /// Indexed by (int)MessageType, so the order must match the message type values 0 to 3.
            /// Any other value throws.
            /// </summary>
            private static readonly string[] Kinds = { "control", "data", "flow", "watch" };
            public readonly TLMDWMCopyDataCollector Collector = new TLMDWMCopyDataCollector();
            public readonly List<TLMDLogMessage> Messages = new List<TLMDLogMessage>();

            public LogInbox()
            {
                // Messages is only read or written under its own lock: here, in WaitFor, in Print
                // and by callers.
                Collector.NewMessageNotify += (sender, msg) => { lock (Messages) Messages.Add(msg); };
            }

            public bool WaitFor(int ACount)
            {
                // Waits at most 10 seconds and returns false if fewer than ACount messages have
                // arrived by then.
                DateTime until = DateTime.Now.AddSeconds(10);
                while (DateTime.Now < until)
                {
                    lock (Messages) if (Messages.Count >= ACount) return true;
                    // Sleeps outside the lock so the collector's handler can add messages in the
                    // meantime.
                    Thread.Sleep(20);
                }
                return false;
            }

            public void Print()
            {
                lock (Messages)
                    foreach (TLMDLogMessage m in Messages)
                        Console.WriteLine("  [{0}] {1} ({2} bytes): {3}", Kinds[(int)m.MessageType], m.MessageName, m.Storage.Size, m.MessageValue.Replace("\r\n", " | "));
            }

            public void Dispose() => Collector.Dispose();
        }

        /// <summary>Logs text, values, an object, a stream and a call stack through the root session;
        /// a WM_COPYDATA collector receives them in order.</summary>
        public static void Logging()
        {
            using (var inbox = new LogInbox())
            {
                TLMDLogSession log = LogUnit.ZALNETORLog;
                // LogAll lets every send below through the level check.
                log.AllowLogLevel = LogUnit.LogAll;
                log.EnterMethod("Logging");
                log.SendString("Greeting", "Hello from part 001");
                log.SendInteger("Answer", 42);
                log.SendBoolean("Ready", true);
                var font = new Borland.Vcl.Graphics.TFont();
                font.Name = "Courier New";
                font.Size = 12;
                log.SendObject("Font", font);
                var lines = new Borland.Vcl.Classes.TStringList();
                lines.Add("first line");
                lines.Add("second line");
                log.SendStringList("Lines", lines);
                lines.Free();
                var stack = new TLMDCallStack();
                stack.FillCallStack(0);
                log.SendCustomString("CallStack", stack.ToString(), TLMDLogMessageType.lmtValue, LogUnit.mstStackTrace);
                log.WatchInteger("Counter", 7);
                log.LeaveMethod("Logging");
                // The 9 expected messages are the nine calls above, from EnterMethod through
                // LeaveMethod.
                bool all = inbox.WaitFor(9);
                Console.WriteLine("collector received {0} messages{1}:", inbox.Messages.Count, all ? "" : " (timed out)");
                inbox.Print();
                lock (inbox.Messages)
                    foreach (TLMDLogMessage m in inbox.Messages)
                        if (m.MessageSubType == LogUnit.mstObject)
                            Console.WriteLine("  the object's properties: " + System.Text.Encoding.Default.GetString(m.Storage.Memory, 0, (int)m.Storage.Size).Replace("\r\n", " | "));
            }
        }

        /// <summary>Only messages at or above the session's allowed level go out, and a filter
        /// handler can reject the rest.</summary>
        public static void LogLevels()
        {
            using (var inbox = new LogInbox())
            {
                TLMDLogSession log = LogUnit.ZALNETORLog;
                // At Warning, the Debug message is dropped and the Error message passes.
                log.AllowLogLevel = LogUnit.LogWarning;
                log.SendString(LogUnit.LogDebug, "Debug", "dropped: below Warning");
                log.SendString(LogUnit.LogError, "Error", "sent: above Warning");
                log.Filtered = true;
                // "Secret" is sent at Fatal, so it passes the level check and only this filter
                // stops it.
                log.OnFilterMessage += (object sender, TLMDLogMessage msg, ref bool rejected) => rejected = msg.MessageName == "Secret";
                log.SendString(LogUnit.LogFatal, "Secret", "rejected by the filter");
                log.SendString(LogUnit.LogFatal, "Fatal", "sent");
                // Restores the root session's settings because the other jobs share ZALNETORLog.
                log.Filtered = false;
                log.AllowLogLevel = LogUnit.LogAll;
                inbox.WaitFor(2);
                // After the two expected messages arrive, the extra wait gives any message that
                // should have been dropped time to show up, so the count can be trusted.
                Thread.Sleep(200);
                Console.WriteLine("collector received {0} of 4 messages:", inbox.Messages.Count);
                inbox.Print();
            }
        }

        /// <summary>Captures the caller's call stack and writes it out.</summary>
        public static void CallStack()
        {
            var frames = new TLMDStackFrame[4];
            int count = ZALNETOR.Vcl.ZALNETORCallStack.Unit.GetCallStack(ref frames);
            Console.WriteLine("GetCallStack filled {0} of {1} frames; the first: {2}", count, frames.Length, frames[0]);
            var stack = new TLMDCallStack();
            stack.FillCallStack(0);
            Console.WriteLine("{0} frames captured here:", stack.FrameCount);
            Console.Write(stack.ToString());
        }

        /// <summary>A DB session sends a data set's rows as one message.</summary>
        public static void DataSetLog()
        {
            // Runs the DB session unit's static constructor before AddSession looks up the session
            // kind by its name.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORLogDBSession.Unit).TypeHandle);
            var data = new TDataSet();
            new TField("ID", TFieldType.ftInteger).DataSet = data;
            new TField("Name", TFieldType.ftString, 20).DataSet = data;
            new TField("Balance", TFieldType.ftFloat).DataSet = data;
            data.AppendRecord(1, "Alice", 10.5);
            data.AppendRecord(2, "Bob", 0.0);
            // The embedded quotes test how the row text is quoted.
            data.AppendRecord(3, "Carol \"CJ\"", 99.25);
            using (var inbox = new LogInbox())
            {
                // The fields are separated by '|': session name, session kind, transport, and the
                // transport's parameters. The name "Orders" is what DeleteSession removes below.
                var db = (TLMDLogDBSession)LogUnit.ZALNETORLogManager.AddSession("Orders|zalnetor_db_session|zalnetor_wmcopydata_log|WindowClass=TLMDLogHelperWindow;WindowName=ZALNETORLogHelper");
                db.AllowLogLevel = LogUnit.LogAll;
                db.SendDataSet("Customers", data);
                inbox.WaitFor(1);
                Console.WriteLine("collector received {0} message(s):", inbox.Messages.Count);
                inbox.Print();
                // The session is removed while the inbox still exists, so its collector is
                // disposed last.
                LogUnit.ZALNETORLogManager.DeleteSession("Orders");
            }
        }
    }
}
