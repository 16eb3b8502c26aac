using System;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBrowseDlg;
using ZALNETOR.Vcl.ZALNETORButton;
using ZALNETOR.Vcl.ZALNETORButtonPanel;
using ZALNETOR.Vcl.ZALNETORDockSpeedButton;
using ZALNETOR.Vcl.ZALNETOREdit;
using ZALNETOR.Vcl.ZALNETOREditAutoComplete;
using ZALNETOR.Vcl.ZALNETORFormStyler;
using ZALNETOR.Vcl.ZALNETORMessageHint;
using ZALNETOR.Vcl.ZALNETORShapeHint;
using ZALNETOR.Vcl.ZALNETORStringList;
using ZALNETOR.Vcl.ZALNETORTaskDlg;
using W = Borland.Vcl.Windows.Unit;
using WM = Borland.Vcl.Messages.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Control jobs that rest on the stand-in's messages, keyboard, window hooks, visibility, timers and system calls.</summary>
    public class StandInControlJobTests
    {
        /// <summary>
        /// The parent is set before HandleNeeded because a child window can only be created once
        /// its parent control is known. The form stays reachable through Parent.
        /// </summary>
        static T OnForm<T>(Func<TForm, T> make) where T : Borland.Vcl.Controls.TWinControl
        {
            var form = new TForm(null);
            T c = make(form);
            c.Parent = form;
            c.HandleNeeded();
            return c;
        }

        static void Key(Borland.Vcl.Controls.TControl c, int vk, bool down)
        {
            c.Perform(down ? WM.WM_KEYDOWN : WM.WM_KEYUP, new IntPtr(vk), IntPtr.Zero);
        }

        static void Press(Borland.Vcl.Controls.TControl c, int modifier, int vk)
        {
            // The modifier goes down first and comes up last, so the key's down and up both arrive
            // while it is held.
            Key(c, modifier, true); Key(c, vk, true); Key(c, vk, false); Key(c, modifier, false);
        }

        [Fact]
        public void ShiftArrowSelectsAndCtrlCCtrlVCopyAndPasteInAnEdit()
        {
            var edit = OnForm(f => new TLMDEdit(f));
            // WM_CHAR types each character in turn, which leaves the caret after the last one.
            foreach (char ch in "hello world") edit.Perform(WM.WM_CHAR, new IntPtr(ch), IntPtr.Zero);
            Key(edit, 0x24, true); Key(edit, 0x24, false);   // Home
            Key(edit, 0x10, true);                           // Shift held over five right arrows
            for (int i = 0; i < 5; i++) { Key(edit, 0x27, true); Key(edit, 0x27, false); }
            Key(edit, 0x10, false);
            Assert.Equal("hello", edit.SelText);
            Press(edit, 0x11, 'C');
            Assert.Equal("hello", Borland.Vcl.Clipbrd.Unit.Clipboard().AsText);
            Key(edit, 0x23, true); Key(edit, 0x23, false);   // End
            // End put the caret after "world", so the paste appends the copied text instead of
            // replacing anything.
            Press(edit, 0x11, 'V');
            Assert.Equal("hello worldhello", edit.Text);
        }

        [Fact]
        public void CustomButtonAddedToAnEditWithItsWindowIsPlacedByTheMessageLoop()
        {
            var edit = OnForm(f => new TLMDEdit(f));
            edit.SetBounds(0, 0, 120, 21);
            // The button gets no position here. Its place is computed only when the loop delivers
            // the posted WM_SIZE.
            var button = edit.CustomButtons.Add();   // posts WM_SIZE to the edit
            Assert.Equal(0, button.Btn.Left);       // not placed before the loop takes the message
            Borland.Vcl.Forms.Unit.Application.ProcessMessages();
            Assert.Equal(edit.Width, button.Btn.Left + button.Btn.Width);   // at the edit's right end
        }

        [Fact]
        public void SubclassingControlsFollowTheirControlsWindowMessages()
        {
            var edit = OnForm(f => new TLMDEdit(f));
            var form = (TForm)edit.Parent;
            edit.SetBounds(100, 50, 120, 21);
            var button = new TLMDDockSpeedButton(form) { Parent = form, Control = edit };
            // The button sits one pixel past the edit's right edge: 100 + 120 + 1 = 221.
            Assert.Equal(221, button.Left);
            edit.SetBounds(150, 80, 120, 21);                // WM_MOVE through the edit's window
            // After the move the button follows to 150 + 120 + 1 = 271, and its top matches the
            // edit's new top, 80.
            Assert.Equal(new[] { 271, 80 }, new[] { button.Left, button.Top });
            var second = new TLMDDockSpeedButton(form) { Parent = form };
            Assert.ThrowsAny<Exception>(() => second.Control = edit);   // one dock per control

            var list = new TLMDStringList(form);
            // Add(null) creates entry 0. The suggestions go into that entry's Items, not into the
            // list itself.
            list.Add(null);
            foreach (string s in new[] { "Berlin", "Bern", "Bremen" }) list[0].get_Items().Add(s);
            var popupEdit = OnForm(f => new TLMDEdit(f) { AutoComplete = new TLMDEditAutoComplete(f) { StringList = list, Mode = TLMDAutoCompleteModes.amPopup } });
            // SendMessage to the raw handle goes through the window, so a hook on that window sees
            // the keys. Perform would skip it.
            uint h = (uint)popupEdit.Handle;
            W.SendMessage(h, (uint)WM.WM_CHAR, 'B', 0);
            for (int i = 0; i < 2; i++) { W.SendMessage(h, (uint)WM.WM_KEYDOWN, 0x28, 0); W.SendMessage(h, (uint)WM.WM_KEYUP, 0x28, 0); }
            // All three entries start with B. Two down arrows in the popup land on the second one,
            // Bern.
            Assert.Equal("Bern", popupEdit.Text);            // the popup took the two down arrows
        }

        [Fact]
        public void FormStylerPaintsTheCaptionOfItsShownForm()
        {
            var form = new TForm(null) { Caption = "Main" };
            form.SetBounds(0, 0, 300, 200);
            form.Show();
            var styler = new TLMDFormStyler(form) { PaintMode = ZALNETOR.Vcl.ZALNETORCustomFormFill.TLMDPaintMode.pcOwnerDraw };
            int paints = 0, captions = 0;
            styler.OnPaint += (s, c, r) => paints++;
            styler.OnCaptionPaint += (s, c, r) => captions++;
            // Turning the styler off and on again installs the hook now that the form is shown.
            // The counters are then cleared so paints caused by hooking up don't count.
            styler.Enabled = false;
            styler.Enabled = true;                      // hooks the form's window procedure
            paints = captions = 0;
            styler.NCPaint();
            Assert.Equal(new[] { 1, 1 }, new[] { paints, captions });
        }

        [Fact]
        public void ShownControlsAreAlignedAndTheirWindowsHearOfShowAndEnable()
        {
            var owner = new TForm(null);
            var display = new ZALNETOR.Vcl.ZALNETORFormDisplay.TLMDFormDisplay(owner) { Parent = owner };
            display.SetBounds(0, 0, 300, 200);
            display.HandleNeeded();
            var second = new TForm(null);
            display.AddForm(new TForm(null), true);
            display.AddForm(second, false);
            display.ActiveFormIndex = 1;
            // The display's 300 x 200 minus 2 pixels of bevel on each side gives 296 x 196.
            Assert.Equal(new[] { 296, 196 }, new[] { second.Width, second.Height });   // fills the display within its bevel

            var pages = OnForm(f => new ZALNETOR.Vcl.ZALNETORPageControl.TLMDPageControl(f));
            pages.SetBounds(0, 0, 300, 200);
            // Both sheets are owned by the form, so they are freed with it.
            var first = new ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabSheet(pages.Owner) { PageControl = pages };
            var sheet = new ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabSheet(pages.Owner) { PageControl = pages };
            pages.ActivePage = first;
            pages.ActivePage = sheet;
            Assert.Equal(new[] { first.Width, first.Height }, new[] { sheet.Width, sheet.Height });

            var edit = OnForm(f => new TLMDEdit(f));
            var button = new TLMDDockSpeedButton(edit.Owner) { Parent = edit.Parent, Control = edit };
            edit.Visible = false;
            Assert.False(button.Visible);
            edit.Visible = true;
            // Disabling the edit leaves its button shown, only disabled, while hiding the edit
            // hides the button.
            edit.Enabled = false;
            Assert.True(button.Visible);
            Assert.False(button.Enabled);
        }

        [Fact]
        public void ReturnEscAndAcceleratorsPressTheFormsButtons()
        {
            var edit = OnForm(f => new TLMDEdit(f));
            var form = (TForm)edit.Parent;
            form.Show();
            string log = "";
            var ok = new TLMDButton(form) { Parent = form, Caption = "OK", Default = true, ModalResult = (Borland.Vcl.Controls.TModalResult)1 };
            var cancel = new TLMDButton(form) { Parent = form, Caption = "Cancel", Cancel = true };
            var apply = new TLMDButton(form) { Parent = form, Caption = "&Apply" };
            ok.OnClick += s => log += "ok ";
            cancel.OnClick += s => log += "cancel ";
            apply.OnClick += s => log += "apply ";
            // Return reaches the default button, whose ModalResult 1 is copied to the form.
            Key(edit, 0x0D, true); Key(edit, 0x0D, false);
            Assert.Equal(1, form.ModalResult);
            Key(edit, 0x1B, true); Key(edit, 0x1B, false);
            // WM_SYSCHAR with 'a' matches the & accelerator in "&Apply". The log order follows the
            // order of the key presses.
            edit.Perform(WM.WM_SYSCHAR, new IntPtr('a'), IntPtr.Zero);   // Alt+A
            Assert.Equal("ok cancel apply ", log);
        }

        [Fact]
        public void TaskDialogAnswersTheRadioButtonAndCheckBoxTheUserClicked()
        {
            var dlg = new TLMDTaskDialog(null) { MainInstruction = "Keep which copy?", VerificationText = "Always" };
            // With this flag cleared IsDefault takes effect, so "Mine" starts checked. The click
            // on "Theirs" must then move the choice for the result to read 11.
            dlg.Flags &= ~TLMDTaskDialogFlags.tdfNoDefaultRadioButton;
            foreach (var (caption, id) in new[] { ("Mine", 10), ("Theirs", 11) })
            {
                var radio = (TLMDTaskDlgRadioButton)dlg.RadioButtons.Add();
                radio.Caption = caption;
                radio.ButtonId = id;
                radio.IsDefault = id == 10;                        // "Mine" starts checked
            }
            // Screen is shared by every test. The handler is cleared in the finally block so later
            // forms get no clicks.
            Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = delegate (object Sender)
            {
                var form = Borland.Vcl.Forms.Unit.Screen.ActiveForm;
                if (form == null) return;
                for (int i = 0; i < Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(form); i++)
                {
                    var c = Borland.Vcl.Classes.TComponentHelper.get_Components(form, i) as Borland.Vcl.Controls.TControl;
                    if (c is Borland.Vcl.StdCtrls.TRadioButton && c.Caption == "Theirs" || c is Borland.Vcl.StdCtrls.TCheckBox && c.Caption == "Always")
                        c.Perform(W.BM_CLICK, IntPtr.Zero, IntPtr.Zero);   // the user clicks them
                }
                // Both captions are tried, with and without the accelerator, so the dialog's OK
                // button is clicked whichever it uses.
                foreach (var c in new[] { "&OK", "OK" })
                    for (int i = 0; i < Borland.Vcl.Classes.TComponentHelper.get_ComponentCount(form); i++)
                    {
                        var b = Borland.Vcl.Classes.TComponentHelper.get_Components(form, i) as Borland.Vcl.StdCtrls.TButton;
                        if (b != null && b.Caption == c) b.Perform(W.BM_CLICK, IntPtr.Zero, IntPtr.Zero);
                    }
            };
            try { Assert.True(dlg.Execute(0)); }
            finally { Borland.Vcl.Forms.Unit.Screen.OnActiveFormChange = null; }
            Assert.Equal(11, dlg.ResultRadioButtonId);             // "Theirs", by its id
            Assert.True(dlg.ResultVerificationState);
        }

        [Fact]
        public void ButtonPanelTakesADeletedButtonOffTheScreen()
        {
            var panel = OnForm(f => new TLMDButtonPanel(f));
            for (int i = 0; i < 3; i++) panel.AddButton();
            var gone = panel.Buttons[1].Btn;
            // Deleting the middle of three buttons leaves two controls on the panel and detaches
            // the removed button from it.
            panel.Buttons.Delete(1);
            Assert.Equal(2, panel.ControlCount);
            Assert.Null(gone.Parent);
        }

        [Fact]
        public void ShapeHintShowsWhereTheMouseRestsAndReportsItsClose()
        {
            var app = Borland.Vcl.Forms.Unit.Application;
            // Application is shared by every test, so its hint settings are saved here and
            // restored in the finally block.
            int pause = app.HintPause, hidePause = app.HintHidePause;
            var hint = new TLMDShapeHint(null) { Enabled = true };
            try
            {
                app.HintPause = 20;
                app.HintHidePause = 100;
                var form = new TForm(null);
                form.Show();
                var button = new Borland.Vcl.Controls.TWinControl(form) { Parent = form, Hint = "Saves the document", ShowHint = true };
                button.SetBounds(10, 20, 80, 30);
                int closed = 0;
                string shown = null;
                hint.OnCloseHintWindow += s => closed++;
                app.OnShowHint = (ref string text, ref bool canShow, ref Borland.Vcl.Forms.THintInfo info) => shown = text;
                // lParam holds y in the high word and x in the low word, here (5, 5).
                button.Perform(WM.WM_MOUSEMOVE, 0, (5 << 16) | 5);   // the mouse comes to rest on the button
                // The loop pumps until the close is reported, at most 3000 ms, so a hint that
                // never closes fails the test instead of hanging it.
                for (int t = System.Environment.TickCount; closed == 0 && System.Environment.TickCount - t < 3000; System.Threading.Thread.Sleep(5))
                    app.ProcessMessages();
                Assert.Equal("Saves the document", shown);
                Assert.Equal(1, closed);                             // the hint went after HintHidePause

                var message = new TLMDMessageHint(null);             // a message hint closes on a key (WM_DESTROY)
                message.OnCloseHintWindow += s => closed++;
                message.ShowControlMessage(null, button);
                // 13 is the Return key. Any key press closes a message hint.
                message.FControl.Perform(WM.WM_KEYDOWN, 13, 0);
                Assert.Equal(2, closed);
            }
            finally { hint.Enabled = false; app.HintPause = pause; app.HintHidePause = hidePause; app.OnShowHint = null; }
        }

        static void RunMessageLoop(int Milliseconds)
        {
            // TickCount differences are taken in unchecked int arithmetic, so the timeout still
            // holds when the counter wraps.
            for (int t = System.Environment.TickCount; System.Environment.TickCount - t < Milliseconds; System.Threading.Thread.Sleep(5))
                Borland.Vcl.Forms.Unit.Application.ProcessMessages();
        }

        [Fact]
        public void PlainTimerTicksThroughTheMessageLoop()
        {
            int ticks = 0;
            var timer = new ZALNETOR.Vcl.ZALNETORClass.TLMDTimer(20, s => ticks++, true, false);
            RunMessageLoop(200);
            // At 20 ms, 200 ms allows at most 10 ticks. The lower bound of 2 leaves room for slow
            // pumping.
            Assert.InRange(ticks, 2, 10);
            timer.Enabled = false;
            int before = ticks;
            // 60 ms covers three intervals, so a timer still running would have ticked.
            RunMessageLoop(60);
            Assert.Equal(before, ticks);
            timer.Dispose();
        }

        [Fact]
        public void PooledTimerTicksOnAfterAHandlerAborts()
        {
            int ticks = 0;
            // The first tick throws EAbort. 400 ms at 50 ms allows about 8 ticks, and reaching 2
            // proves ticking went on after the abort.
            var timer = new ZALNETOR.Vcl.ZALNETORClass.TLMDTimer(50, s => { if (++ticks == 1) throw new Borland.Vcl.SysUtils.EAbort(""); }, true, true);
            RunMessageLoop(400);
            timer.Dispose();
            Assert.InRange(ticks, 2, 20);
        }

        [Fact]
        public void ASecondCopyOfTheProgramFindsTheFirstRunning()
        {
            // The runtime example's job runs a second copy of itself while it runs (the application's named mapping).
            string exe = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(StandInControlJobTests).Assembly.Location), "../../../../examples/RuntimeExample/bin/Release/RuntimeExample.exe");
            // The current host process runs the example with the SystemOneInstance argument.
            var start = new System.Diagnostics.ProcessStartInfo(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName, "\"" + exe + "\" SystemOneInstance")
                { UseShellExecute = false, RedirectStandardOutput = true };
            using (var first = System.Diagnostics.Process.Start(start))
            {
                // Standard output is read to the end before WaitForExit, so a full pipe cannot
                // block the child while the test waits for it.
                string output = first.StandardOutput.ReadToEnd();
                first.WaitForExit();
                Assert.Contains("second copy: previous instance running True", output);
            }
        }

        [Fact]
        public void TripleClickWithTheSystemsSensitivityAllowsAPixelsWobble()
        {
            var control = new Borland.Vcl.Controls.TWinControl(null);
            var triple = new ZALNETOR.Vcl.ZALNETORTripleClick.TLMDTripleClick(null) { Control = control };
            triple.MouseSensitivity = ZALNETOR.Vcl.ZALNETORTripleClick.TLMDMouseSensitivity.ctoWindows;
            int fired = 0;
            triple.OnTripleClick += s => fired++;
            // All three clicks are at y = 20. x varies by one pixel, which stays within the
            // system's double-click area.
            foreach (int x in new[] { 10, 11, 10 }) control.Perform(WM.WM_LBUTTONDOWN, 0, (20 << 16) | x);
            Assert.Equal(1, fired);
        }

        [Fact]
        public void SpecialFolderPathsAreThisMachines()
        {
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ZALNETOR.Vcl.ZALNETORShUtils.Unit.ZALNETORGetSpecialFolderPath(ZALNETOR.Vcl.ZALNETORShUtils.TLMDSystemFolder.sfPersonal));
            // The control panel is a virtual folder with no file-system path, so the result is
            // empty.
            Assert.Equal("", ZALNETOR.Vcl.ZALNETORShUtils.Unit.ZALNETORGetSpecialFolderPath(ZALNETOR.Vcl.ZALNETORShUtils.TLMDSystemFolder.sfControlPanel));   // virtual
        }

        [Fact]
        public void FolderBrowsersReturnTheFolderAndValidateATypedName()
        {
            // The start value differs from any path, so the assertion shows the call wrote the
            // folder.
            string folder = "unchanged";
            Assert.True(ZALNETOR.Vcl.ZALNETORShUtils.Unit.ZALNETORBrowseForFolder(0, "Pick", ref folder));
            Assert.Equal("/", folder);                                  // OK on the folder it opens on: My Computer, here the file system's root

            // CreateDirectory also returns an existing directory, so reruns work.
            string other = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "standin-browse-other")).FullName;
            var dlg = new TLMDBrowseDlg(null);
            dlg.Options |= TLMDBrowseDlgOptions.doUseNewUI;             // with the edit box
            dlg.OnInit += s => dlg.SelectedFolder = "/no/such/folder";  // the user types a name no folder has
            string typed = null;
            // keepOpen stays true and the folder is switched, so the dialog finishes on a folder
            // that exists.
            dlg.OnValidate += (System.ComponentModel.Component s, string v, ref bool keepOpen) => { typed = v; keepOpen = true; dlg.SelectedFolder = other; };
            Assert.True(dlg.Execute());
            Assert.Equal("/no/such/folder", typed);
            Assert.Equal(other, dlg.SelectedFolder);
        }

        [Fact]
        public void WaveOpenDialogFillsItsInformationForTheFileTheUserPicks()
        {
            string file = System.IO.Path.GetTempFileName();
            var ms = new System.IO.MemoryStream();
            var w = new System.IO.BinaryWriter(ms);
            // The RIFF size counts what follows it: "WAVE" 4 + fmt chunk 8 + 16 + data header 8 +
            // 4 samples = 40.
            w.Write(System.Text.Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + 4);
            w.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt ")); w.Write(16);
            // PCM format 1, one channel, 8000 Hz, byte rate 8000 × 1 × 8 / 8 = 8000, block align
            // 1, 8 bits per sample.
            w.Write((short)1); w.Write((short)1); w.Write(8000); w.Write(8000); w.Write((short)1); w.Write((short)8);
            w.Write(System.Text.Encoding.ASCII.GetBytes("data")); w.Write(4); w.Write(new byte[] { 128, 160, 128, 96 });
            System.IO.File.WriteAllBytes(file, ms.ToArray());
            try
            {
                var dlg = new ZALNETOR.Vcl.ZALNETORExtDialogs.TLMDOpenWaveDialog(null);
                // The label is found before Execute so its caption can be read in OnClose, while
                // the dialog still exists.
                var info = (Borland.Vcl.StdCtrls.TLabel)Borland.Vcl.Classes.TComponentHelper.FindComponent(dlg, "WaveLabel");
                string shown = null;
                dlg.OnShow += s => dlg.FileName = file;                 // the user picks the file
                dlg.OnClose += s => shown = info.Caption;
                Assert.True(dlg.Execute());
                Assert.Contains("Sample rate: 8000", shown);
            }
            finally { System.IO.File.Delete(file); }
        }

        [Fact]
        public void NativeHintPlacesItsTipUnderThePointerOverAWindow()
        {
            // The common controls' tooltip class, as Windows has it (this machine has none): it notes where the tip goes.
            var placed = new System.Collections.Generic.List<IntPtr>();
            // The class is registered so the tip window can be created. Its procedure records the
            // lParam of message 1024 + 18 and returns zero for everything.
            var tooltips = new Borland.Vcl.Windows.tagWNDCLASS { lpszClassName = "tooltips_class32", lpfnWndProc = (h, m, wp, lp) => { if (m == 1024 + 18) placed.Add(lp); return IntPtr.Zero; } };
            W.RegisterClass(ref tooltips);
            var form = new TForm(null);
            form.SetBounds(100, 100, 300, 200);
            form.Show();
            W.SetCursorPos(150, 150);
            new ZALNETOR.Vcl.ZALNETORNativeHint.TLMDNativeHintWindow(null).ActivateHint(new Borland.Vcl.Types.TRect(0, 0, 100, 20), "Saves");
            // The low word is x = 150 and the high word is y = 150 + 22 = 172, the pointer's y
            // plus 22.
            Assert.Equal(new[] { new IntPtr(((150 + 22) << 16) | 150) }, placed);   // TTM_TRACKPOSITION below the pointer
        }

        [Fact]
        public void SortedComboBoxKeepsItsLastPickAtTheTop()
        {
            var combo = OnForm(f => new ZALNETOR.Vcl.ZALNETORComboBox.TLMDComboBox(f));
            foreach (string s in new[] { "Cherry", "Apple", "Banana" }) combo.Items.Add(s);
            combo.Sorted = true;
            combo.MRUList = true;
            // In sorted order (Apple, Banana, Cherry), index 2 is Cherry.
            combo.ItemIndex = 2;                                        // Cherry
            // The selection change arrives as CN_COMMAND with CBN_SELCHANGE in the high word of
            // wParam.
            combo.Perform(Borland.Vcl.Controls.Unit.CN_COMMAND, new IntPtr(W.CBN_SELCHANGE << 16), IntPtr.Zero);
            Assert.Equal(new[] { "Cherry", "Apple", "Banana", "Cherry" }, Part004ListTests.Lines(combo.Items));
        }
    }
}
