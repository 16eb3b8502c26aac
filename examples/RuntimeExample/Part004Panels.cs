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
            // With Synchronize off, OnTimer is not expected to run on this thread, which is why
            // the count uses Interlocked and the wait uses an event.
            timer.Synchronize = false;
            timer.Interval = 20;
            timer.OnTimer += s => { if (Interlocked.Increment(ref ticks) == 5) done.Set(); };
            watch.Start();
            timer.Enabled = true;
            // The wait is capped at 5 s, so a timer that never fires cannot hang the run. At 20
            // ms, five ticks should take about 0.1 s.
            done.Wait(5000);
            timer.Enabled = false;
            // Stop returns the elapsed time in seconds.
            double seconds = watch.Stop();
            Console.WriteLine("5 ticks of a 20 ms timer took " + seconds.ToString("0.000") + " s (stop watch)");
            timer.Dispose();
        }

        /// <summary>The timer pool: two timers on a 10 ms base, one every tick and one every third tick.</summary>
        public static void PanelsTimerPool()
        {
            // Every pooled timer runs on this 10 ms base. The intervals of 10 and 30 are multiples
            // of it.
            var pool = new ZALNETOR.Vcl.ZALNETORClass.TLMDTimerPool(null, (ZALNETOR.Vcl.ZALNETORClass.TLMDTimerInterval)10);
            int fast = 0, slow = 0;
            var done = new ManualResetEventSlim();
            pool.AddTimer(1, 10, s => fast++);
            pool.AddTimer(2, 30, s => { if (++slow == 3) done.Set(); });
            // The slow timer's third tick comes at about 90 ms, by which time the fast one should
            // have fired about 9 times.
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
            // Three clicks must fall within 2000 ms and at the same place. The loop below sends
            // all three at once, at 5,5.
            var triple = new TLMDTripleClick(null) { DoubleClickTimeout = 2000, Control = control };
            triple.OnTripleClick += s => Console.WriteLine("OnTripleClick fired");
            for (int i = 1; i <= 3; i++)
            {
                Console.WriteLine("click " + i);
                // 0x0201 is WM_LBUTTONDOWN. lParam (5 << 16) | 5 is x = 5, y = 5 in the low and
                // high words.
                control.Perform(0x0201, 0, (5 << 16) | 5);
            }
        }

        /// <summary>Part 004 containers: a group box on a form holding a child aligned below its caption, then the caption moved to the bottom.</summary>
        public static void PanelsGroupBox()
        {
            var form = new Borland.Vcl.Forms.TForm(null);
            var box = new ZALNETOR.Vcl.ZALNETORGroupBox.TLMDGroupBox(form) { Parent = form, Caption = "Options" };
            var top = new TWinControl(form) { Parent = box, Align = TAlign.alTop, Height = 20 };
            // The handle exists before the resize, so the 200x120 bounds realign the top-aligned
            // child.
            box.HandleNeeded();
            box.SetBounds(0, 0, 200, 120);
            Console.WriteLine("child aligned to the top at y=" + top.Top + ", " + top.Width + " wide, in a " + box.Width + "x" + box.Height + " group box");
            // Moving the caption to the bottom is expected to change where the top-aligned child
            // starts.
            box.Alignment = ZALNETOR.Vcl.ZALNETORCustomGroupBox.TLMDGroupCaptionAlign.gcaBottomLeft;
            Console.WriteLine("caption at the bottom: child now at y=" + top.Top);
        }

        /// <summary>Part 004 containers: a scroll box scrolled down line by line and to its end by WM_VSCROLL.</summary>
        public static void PanelsScrollBox()
        {
            var form = new Borland.Vcl.Forms.TForm(null);
            var box = new ZALNETOR.Vcl.ZALNETORScrollBox.TLMDScrollBox(form) { Parent = form };
            box.SetBounds(0, 0, 100, 100);
            var child = new TWinControl(form) { Parent = box };
            // The child reaches y = 300 in a 100-pixel-high box, which gives the vertical scroll
            // bar a range to move over.
            child.SetBounds(0, 280, 50, 20);
            box.HandleNeeded();
            box.set_OnScroll(s => Console.WriteLine("OnScroll: position " + box.VertScrollBar.Position + ", child at y=" + child.Top));
            // wParam 1 is SB_LINEDOWN, a one-line step.
            box.Perform(Borland.Vcl.Messages.Unit.WM_VSCROLL, 1, 0);
            // wParam 7 is SB_BOTTOM. The child's Top moves up by the scroll position.
            box.Perform(Borland.Vcl.Messages.Unit.WM_VSCROLL, 7, 0);
        }

        /// <summary>Part 004 containers: a splitter panel with two panes; its bar dragged 40 pixels to the right by mouse messages.</summary>
        public static void PanelsSplitter()
        {
            var form = new Borland.Vcl.Forms.TForm(null);
            var splitter = new ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPanel(form) { Parent = form };
            splitter.SetBounds(0, 0, 300, 100);
            splitter.HandleNeeded();
            var left = new ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane(form) { ParentControl = splitter };
            var right = new ZALNETOR.Vcl.ZALNETORSplt.TLMDSplitterPane(form) { ParentControl = splitter };
            splitter.Realign();
            splitter.OnSplitChange += (s, bar) => Console.WriteLine("OnSplitChange: bar " + bar + " now at " + splitter.Bars[bar].Position);
            Console.WriteLine("panes " + left.Width + " and " + right.Width + " wide");
            var r = splitter[0];
            // The drag starts at the centre of bar 0's rectangle. Mouse lParams carry y in the
            // high word and x in the low word.
            int x = (r.Left + r.Right) / 2, y = (r.Top + r.Bottom) / 2;
            splitter.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, (y << 16) | x);
            // The button is still held down during the move, which is what makes it a drag: 40
            // pixels to the right.
            splitter.Perform(Borland.Vcl.Messages.Unit.WM_MOUSEMOVE, 1, (y << 16) | (x + 40));
            splitter.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, 0, (y << 16) | (x + 40));
            Console.WriteLine("panes " + left.Width + " and " + right.Width + " wide");
        }

        /// <summary>Part 004 containers: a form display showing one form and then another.</summary>
        public static void PanelsFormDisplay()
        {
            var owner = new Borland.Vcl.Forms.TForm(null);
            var display = new ZALNETOR.Vcl.ZALNETORFormDisplay.TLMDFormDisplay(owner) { Parent = owner };
            display.SetBounds(0, 0, 300, 200);
            display.HandleNeeded();
            display.OnChange += s => Console.WriteLine("OnChange: showing " + display.ActiveForm.Caption);
            display.AddForm(new Borland.Vcl.Forms.TForm(null) { Caption = "First" }, true);
            display.AddForm(new Borland.Vcl.Forms.TForm(null) { Caption = "Second" }, false);
            // Index 1 is the form added second, "Second".
            display.ActiveFormIndex = 1;
        }

        /// <summary>Part 004 containers: a form tab control with two forms; a click on the second tab shows its form.</summary>
        public static void PanelsFormTabControl()
        {
            var owner = new Borland.Vcl.Forms.TForm(null);
            var tabs = new ZALNETOR.Vcl.ZALNETORFormTabControl.TLMDFormTabControl(owner) { Parent = owner };
            tabs.SetBounds(0, 0, 300, 200);
            tabs.HandleNeeded();
            tabs.AddForm(new Borland.Vcl.Forms.TForm(null) { Caption = "First" }, true);
            tabs.AddForm(new Borland.Vcl.Forms.TForm(null) { Caption = "Second" }, false);
            // OnChange is attached after both AddForm calls, so only the click below reports.
            tabs.set_OnChange(s => Console.WriteLine("OnChange: tab " + tabs.TabIndex + " shows " + tabs.ActiveForm.Caption));
            var r = tabs.TabRect(1);
            Console.WriteLine("tabs: " + tabs.Tabs.CommaText + "; clicking the second");
            // The click lands 5 pixels inside tab 1's top-left corner.
            tabs.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, ((r.Top + 5) << 16) | (r.Left + 5));
        }

        /// <summary>Part 004 containers: a page control with two sheets; a click on the second tab shows it, then OnChanging refuses the way back.</summary>
        public static void PanelsPageControl()
        {
            var form = new Borland.Vcl.Forms.TForm(null) { Visible = true };
            var pages = new ZALNETOR.Vcl.ZALNETORPageControl.TLMDPageControl(form) { Parent = form };
            pages.SetBounds(0, 0, 300, 200);
            pages.HandleNeeded();
            var first = new ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabSheet(form) { PageControl = pages, Caption = "First" };
            new ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabSheet(form) { PageControl = pages, Caption = "Second" };
            pages.ActivePage = first;
            pages.OnChange += s => Console.WriteLine("OnChange: page " + pages.ActivePageIndex + " (" + pages.ActivePage.Caption + ") shown");
            pages.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, 0, 0);
            var tab = pages.TabRect(1);
            // OnChanging is not attached yet, so this switch to "Second" goes through.
            pages.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, ((tab.Top + 3) << 16) | (tab.Left + 3));
            // From here on, every change is refused, so the click on tab 0 leaves "Second" active.
            pages.OnChanging += (object s, ref bool allow) => { allow = false; Console.WriteLine("OnChanging: refused"); };
            tab = pages.TabRect(0);
            pages.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, ((tab.Top + 3) << 16) | (tab.Left + 3));
            Console.WriteLine("active page: " + pages.ActivePage.Caption);
        }

        /// <summary>Part 004 containers: a tab control with three tabs; a click selects the third.</summary>
        public static void PanelsTabControl()
        {
            var form = new Borland.Vcl.Forms.TForm(null) { Visible = true };
            var tabs = new ZALNETOR.Vcl.ZALNETORPageControl.TLMDTabControl(form) { Parent = form };
            tabs.SetBounds(0, 0, 300, 100);
            tabs.HandleNeeded();
            tabs.Tabs.CommaText = "One,Two,Three";
            tabs.OnChange += s => Console.WriteLine("OnChange: tab " + tabs.TabIndex + " (" + tabs.Tabs[tabs.TabIndex] + ")");
            tabs.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, 0, 0);
            var tab = tabs.TabRect(2);
            tabs.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, ((tab.Top + 3) << 16) | (tab.Left + 3));
        }

        /// <summary>Part 004 containers: a status bar's panels and a click on the second one.</summary>
        public static void PanelsStatusBar()
        {
            var form = new Borland.Vcl.Forms.TForm(null);
            var bar = new ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar(form) { Parent = form, OldStyle = false };
            bar.Panels.Add().Size = 50;
            // Panel 0 spans 50 pixels and panel 1 the next 80, so x = 60, y = 5 falls inside panel
            // 1.
            bar.Panels.Add().Size = 80;
            bar.Panels[0].Text = "Ready";
            bar.Panels[1].Text = "Line 1";
            bar.OnPanelClick = (s, nr) => Console.WriteLine("OnPanelClick: panel " + nr + " (" + bar.Panels[nr].Text + ")");
            bar.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, (5 << 16) | 60);
        }

        /// <summary>Part 004 containers: a form styler hooked into its form takes over the caption request.</summary>
        public static void PanelsFormStyler()
        {
            var form = new Borland.Vcl.Forms.TForm(null) { Caption = "Main" };
            // The form's handle is made before the styler exists. Enabled is then switched off and
            // on so the styler hooks into that window.
            form.HandleNeeded();
            var styler = new ZALNETOR.Vcl.ZALNETORFormStyler.TLMDFormStyler(form) { Options = ZALNETOR.Vcl.ZALNETORFormStyler.TLMDFormStyleOptions.fsAdjustRect };
            styler.Enabled = false;
            styler.Enabled = true;
            Console.WriteLine("WM_GETTEXT answered by the styler: " + form.Perform(Borland.Vcl.Messages.Unit.WM_GETTEXT, 0, 0));
            styler.Enabled = false;
            Console.WriteLine("WM_GETTEXT with the styler off: " + form.Perform(Borland.Vcl.Messages.Unit.WM_GETTEXT, 0, 0));
        }

        /// <summary>Part 004 containers: a scroll bar stepped by the arrow and page keys, held within Min..Max.</summary>
        public static void PanelsScrollBar()
        {
            var form = new Borland.Vcl.Forms.TForm(null);
            var bar = new ZALNETOR.Vcl.LMDSBar.TLMDScrollBar(form) { Parent = form };
            bar.SetBounds(0, 0, 200, 17);
            bar.HandleNeeded();
            bar.Max = 20;
            bar.LargeChange = 8;
            bar.OnScroll += (object s, Borland.Vcl.StdCtrls.TScrollCode code, ref int pos) => Console.WriteLine("OnScroll: " + code + " at " + pos);
            // 0x27 is the right arrow, 0x22 Page Down and 0x25 the left arrow. With a step of 1
            // and Min at 0, the position goes 1, 9, 17, then 25 is held at 20, then 19.
            foreach (int key in new[] { 0x27, 0x22, 0x22, 0x22, 0x25 })
                bar.Perform(Borland.Vcl.Messages.Unit.WM_KEYDOWN, key, 0);
            Console.WriteLine("position " + bar.Position + " of " + bar.Min + ".." + bar.Max);
        }

        /// <summary>Part 004 containers: a tray icon's hint and options; a close of its form becomes OnNoClose.</summary>
        public static void PanelsTrayIcon()
        {
            var form = new Borland.Vcl.Forms.TForm(null);
            form.HandleNeeded();
            var tray = new ZALNETOR.Vcl.ZALNETORTrayIcon.TLMDTrayIcon(form) { Hint = "Backup running", NoClose = true };
            Console.WriteLine("hint: " + tray.Hint + "; options: " + tray.Options);
            Console.WriteLine("balloon shown: " + tray.ShowBalloonHint("Backup", "Done") + " (no notification area here)");
            tray.OnNoClose += s => Console.WriteLine("OnNoClose: the close of " + s.GetType().Name + " was turned into a hide");
            // Active is switched off and on once the form's handle and the NoClose setting are in
            // place.
            tray.Active = false;
            tray.Active = true;
            // 0x0112 is WM_SYSCOMMAND and 0xF060 is SC_CLOSE, the same close request as the
            // caption's close button.
            form.Perform(0x0112, 0xF060, 0);
            // Brings the application back after the close was turned into a hide.
            Borland.Vcl.Forms.Unit.Application.Restore();
        }
    }
}
