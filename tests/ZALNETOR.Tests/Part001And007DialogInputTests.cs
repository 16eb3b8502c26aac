using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using Borland.Vcl.Classes;
using FormsUnit = Borland.Vcl.Forms.Unit;
using Xunit;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.ZALNETORCallStack;
using ZALNETOR.Vcl.ZALNETORLogMessage;
using ZALNETOR.Vcl.ZALNETORLogWMCopyServer;
using ZALNETOR.Vcl.ZALNETORTaskDlg;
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

        /// <summary>Executes the task dialog; AUser plays the user's part on the built-in form once it is shown.</summary>
        private static bool ExecuteAs(TLMDTaskDialog ADialog, Action<Borland.Vcl.Forms.TCustomForm> AUser)
        {
            bool done = false;
            FormsUnit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                if (FormsUnit.Screen.ActiveForm == null || done) return;
                done = true;
                AUser(FormsUnit.Screen.ActiveForm);
            };
            try { return ADialog.Execute(0); }
            finally { FormsUnit.Screen.OnActiveFormChange = null; }
        }

        /// <summary>The form's shown button, radio button or check box with this caption.</summary>
        private static Borland.Vcl.StdCtrls.TButtonControl Find(Borland.Vcl.Forms.TCustomForm AForm, string ACaption)
        {
            for (int i = 0; i < TComponentHelper.get_ComponentCount(AForm); i++)
            {
                var c = TComponentHelper.get_Components(AForm, i) as Borland.Vcl.StdCtrls.TButtonControl;
                if (c != null && c.Visible && c.Caption == ACaption)
                    return c;
            }
            throw new InvalidOperationException("no " + ACaption);
        }

        /// <summary>The user clicks the button or radio button with this caption.</summary>
        private static void Click(Borland.Vcl.Forms.TCustomForm AForm, string ACaption)
        {
            Find(AForm, ACaption).Perform(Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
        }

        [Fact]
        public void TaskDialog_AnswersTheChosenRadioButtonsId_AndNamesEachCommonButtonClicked()
        {
            var dlg = new TLMDTaskDialog(null);
            dlg.MainInstruction = "Which copy?";
            dlg.CommonButtons = TLMDTaskDialogCommonButtons.tdcbOk | TLMDTaskDialogCommonButtons.tdcbCancel | TLMDTaskDialogCommonButtons.tdcbClose;
            foreach (int id in new[] { 701, 702 })
            {
                var radio = (TLMDTaskDlgRadioButton)dlg.RadioButtons.Add();
                radio.Caption = "Copy " + id;
                radio.ButtonId = id;
            }
            var reported = new List<TLMDTaskDialogCommonButton>();
            dlg.OnCommonButtonClick += (object Sender, TLMDTaskDialogCommonButton AButton, ref bool ANoClose) => reported.Add(AButton);
            var answers = new List<string>();
            foreach (string caption in new[] { "OK", "Cancel", "Close" })
            {
                bool ok = ExecuteAs(dlg, form => { Click(form, "Copy 702"); Click(form, caption); });
                answers.Add(dlg.ResultButtonId + " " + dlg.ResultRadioButtonId + " " + ok);
            }
            Assert.Equal(new[] { TLMDTaskDialogCommonButton.tdcbOk, TLMDTaskDialogCommonButton.tdcbCancel, TLMDTaskDialogCommonButton.tdcbClose }, reported.ToArray());
            Assert.Equal(new[] { "1 702 True", "2 702 False", "8 702 True" }, answers.ToArray());
        }

        [Fact]
        public void TaskDialog_ClosedWithoutAButton_AnswersCancel()
        {
            var dlg = new TLMDTaskDialog(null);
            dlg.MainInstruction = "Back up now?";
            dlg.CommonButtons = TLMDTaskDialogCommonButtons.tdcbYes | TLMDTaskDialogCommonButtons.tdcbNo;
            Assert.False(ExecuteAs(dlg, form => form.Close()));
            Assert.Equal(2, dlg.ResultButtonId);
        }

        [Fact]
        public void TaskDialog_ReportsCreationAndTheVerificationBox_AndChecksItOnRequest()
        {
            var dlg = new TLMDTaskDialog(null);
            dlg.MainInstruction = "Install the update?";
            dlg.VerificationText = "Do not ask again";
            var events = new List<string>();
            dlg.OnDialogConstructed += Sender => events.Add("constructed");
            dlg.OnCreated += Sender => events.Add("created");
            dlg.OnVerificationClicked += (Sender, AState) => events.Add("verification " + AState);
            Assert.True(ExecuteAs(dlg, form =>
            {
                var box = (Borland.Vcl.StdCtrls.TCheckBox)Find(form, "Do not ask again");
                box.Checked = true;
                box.Checked = false;
                dlg.VerificationClick(true, false);
                Click(form, "OK");
            }));
            Assert.Equal(new[] { "constructed", "created", "verification True", "verification False", "verification True" }, events.ToArray());
            Assert.True(dlg.ResultVerificationState);
        }

        [Fact]
        public void TaskDialogForm_TellsTheCallbackItNavigated_WhenSentANewPage()
        {
            var dlg = new TLMDTaskDialog(null);
            dlg.MainInstruction = "Step 1";
            var codes = new List<uint>();
            Assert.True(ExecuteAs(dlg, form =>
            {
                var page = new ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOGCONFIG();
                page.cbSize = (uint)System.Runtime.InteropServices.Marshal.SizeOf(page);
                page.pszMainInstruction = "Step 2";
                page.dwCommonButtons = ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDCBF_OK_BUTTON;
                page.pfCallback = (hwndDlg, Msg, wp, lp, dwRefData) => { codes.Add(Msg); return 0; };
                IntPtr config = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(page));
                try
                {
                    System.Runtime.InteropServices.Marshal.StructureToPtr(page, config, false);
                    Borland.Vcl.Windows.Unit.SendMessage((uint)form.Handle.ToInt64(), ZALNETOR.Vcl.ZALNETORTaskDialog.Unit.TDM_NAVIGATE_PAGE, 0, config);
                }
                finally { System.Runtime.InteropServices.Marshal.FreeHGlobal(config); }
                Click(form, "OK");
            }));
            // The new page's callback hears TDN_NAVIGATED (1), not the navigate-page message (1125) it was sent.
            Assert.Contains(1u, codes);
            Assert.DoesNotContain(1125u, codes);
        }

        [Fact]
        public void BrowseDialog_HandsBackTheItemIdListOfAPath()
        {
            string dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "browse-convert")).FullName;
            var dlg = new ZALNETOR.Vcl.ZALNETORBrowseDlg.TLMDBrowseDlg(null);
            IntPtr pidl = IntPtr.Zero;
            Assert.True(dlg.ConvertPathToItemIDList(dir, ref pidl));
            Assert.NotEqual(IntPtr.Zero, pidl);
        }

        [Fact]
        public void ApplicationCtrl_LogsTheExceptionBeingHandled_NotAnEarlierOne()
        {
            string log = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "appctrl-exceptions.log");
            System.IO.File.Delete(log);
            // An earlier job leaves its exception recorded: a log message that cannot be read.
            var bad = new TMemoryStream();
            bad.Write(new byte[6], 6);
            bad.Position = 0;
            Assert.Throws<ELMDLogException>(() => new TLMDLogMessage().LoadFromStream(bad));
            var ctrl = new ZALNETOR.Vcl.ZALNETORApplicationCtrl.TLMDApplicationCtrl(null);
            ctrl.LogPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppFixed;
            ctrl.LogName = log;
            ctrl.Options |= ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogException;
            var pool = new ZALNETOR.Vcl.ZALNETORClass.TLMDTimerPool(null, (ZALNETOR.Vcl.ZALNETORClass.TLMDTimerInterval)10);
            int ticks = 0;
            try
            {
                TComponentHelper.CallLoaded(ctrl);
                pool.AddTimer(1, 10, s => { if (ticks++ == 0) throw new Borland.Delphi.System.EConvertError("'31.02.' is not a valid date"); });
                for (int i = 0; i < 250 && ReadOrEmpty(log).IndexOf("Entries:") < 0; i++) Thread.Sleep(20);
                Thread.Sleep(100);
            }
            finally
            {
                pool.Dispose();
                FormsUnit.Application.OnException = null;
            }
            string[] entries = Array.FindAll(System.IO.File.ReadAllLines(log), l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\d{5}: "));
            Assert.Single(entries);
            Assert.EndsWith(": '31.02.' is not a valid date", entries[0]);
        }

        [Fact]
        public void ApplicationCtrl_LogsAndReportsWhatAClickThroughTheButtonsWindowRaises_SentOrPosted()
        {
            string log = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "appctrl-click-exceptions.log");
            System.IO.File.Delete(log);
            var ctrl = new ZALNETOR.Vcl.ZALNETORApplicationCtrl.TLMDApplicationCtrl(null);
            ctrl.LogPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppFixed;
            ctrl.LogName = log;
            ctrl.Options |= ZALNETOR.Vcl.ZALNETORClass.TLMDApplicationOptions.aoLogException;
            var reported = new List<string>();
            ctrl.OnException += (object Sender, Exception E, ref bool Handled) => reported.Add(E.Message);
            var form = new Borland.Vcl.Forms.TForm(null);
            var button = new Borland.Vcl.StdCtrls.TButton(form) { Parent = form };
            button.HandleNeeded();
            button.OnClick += s => { throw new Exception("stock count below zero"); };
            try
            {
                TComponentHelper.CallLoaded(ctrl);
                Borland.Vcl.Windows.Unit.SendMessage((uint)button.Handle, Borland.Vcl.Windows.Unit.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
                Borland.Vcl.Windows.Unit.PostMessage((uint)button.Handle, Borland.Vcl.Windows.Unit.BM_CLICK, 0, 0);
                FormsUnit.Application.ProcessMessages();
            }
            finally
            {
                FormsUnit.Application.OnException = null;
                form.Free();
            }
            Assert.Equal(new[] { "stock count below zero", "stock count below zero" }, reported);
            string[] entries = Array.FindAll(System.IO.File.ReadAllLines(log), l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\d{5}: "));
            Assert.Equal(2, entries.Length);
            Assert.All(entries, e => Assert.EndsWith(": stock count below zero", e));
        }

        private static string ReadOrEmpty(string AFile)
        {
            try { return System.IO.File.ReadAllText(AFile); }
            catch (System.IO.IOException) { return ""; }
        }
    }
}
