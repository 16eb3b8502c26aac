using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBackPanel;
using ZALNETOR.Vcl.ZALNETORCustomGroupBox;
using ZALNETOR.Vcl.ZALNETORFormDisplay;
using ZALNETOR.Vcl.ZALNETORGroupBox;
using ZALNETOR.Vcl.ZALNETORScrollBox;
using ZALNETOR.Vcl.ZALNETORSimplePanel;
using ZALNETOR.Vcl.ZALNETORStatusBar;
using ZALNETOR.Vcl.ZALNETORSplt;
using ZALNETOR.Vcl.ZALNETORFormTabControl;
using ZALNETOR.Vcl.ZALNETORPageControl;
using ZALNETOR.Vcl.ZALNETORFormStyler;
using ZALNETOR.Vcl.ZALNETORDrawEdge;
using ZALNETOR.Vcl.LMDSBar;
using ZALNETOR.Vcl.ZALNETORTrayIcon;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's panels and containers: group box, scroll box, splitter, tab and page controls, bars, tray icon.</summary>
    public class Part004PanelTests
    {
        [Fact]
        public void SimplePanelAlignsItsChildrenOnceItsWindowExists()
        {
            var form = new TForm(null);
            var panel = new TLMDSimplePanel(form) { Parent = form };
            panel.SetBounds(0, 0, 200, 100);
            var top = new TWinControl(form) { Parent = panel, Align = TAlign.alTop, Height = 20 };
            var client = new TWinControl(form) { Parent = panel, Align = TAlign.alClient };
            panel.HandleNeeded();
            panel.SetBounds(0, 0, 240, 120);
            Assert.Equal(panel.ClientWidth, top.Width);
            Assert.Equal(top.Top + 20, client.Top);
            Assert.True(client.Height > 0 && client.Top + client.Height <= panel.ClientHeight);
        }

        [Fact]
        public void GroupBoxPlacesAlignedChildrenBelowItsCaption()
        {
            var form = new TForm(null);
            var box = new TLMDGroupBox(form) { Parent = form, Caption = "Options" };
            var top = new TWinControl(form) { Parent = box, Align = TAlign.alTop, Height = 20 };
            box.HandleNeeded();
            box.SetBounds(0, 0, 200, 120);
            Assert.True(top.Top > 0);
            Assert.True(top.Width > 0 && top.Width <= box.ClientWidth);

            box.Alignment = TLMDGroupCaptionAlign.gcaBottomLeft;
            box.Realign();
            Assert.True(top.Top < 10);
        }

        [Fact]
        public void ScrollBoxScrollsItsContentsWithinItsRange()
        {
            var form = new TForm(null);
            var box = new TLMDScrollBox(form) { Parent = form };
            box.SetBounds(0, 0, 100, 100);
            var child = new TWinControl(form) { Parent = box };
            child.SetBounds(0, 280, 50, 20);
            box.HandleNeeded();
            int scrolls = 0;
            box.set_OnScroll(s => scrolls++);
            Assert.True(box.VertScrollBar.IsScrollBarVisible());
            Assert.False(box.HorzScrollBar.IsScrollBarVisible());

            box.Perform(Borland.Vcl.Messages.Unit.WM_VSCROLL, 1, 0);            // SB_LINEDOWN
            Assert.Equal(box.VertScrollBar.Increment, box.VertScrollBar.Position);
            Assert.Equal(280 - box.VertScrollBar.Increment, child.Top);
            box.Perform(Borland.Vcl.Messages.Unit.WM_VSCROLL, 7, 0);            // SB_BOTTOM: no further than the range
            Assert.Equal(300 - box.ClientHeight, box.VertScrollBar.Position);
            Assert.Equal(box.ClientHeight - 20, child.Top);
            box.Perform(Borland.Vcl.Messages.Unit.WM_VSCROLL, 7, 0);            // already at the end: no OnScroll
            Assert.Equal(2, scrolls);
        }

        [Fact]
        public void SplitterPanelResizesItsPanesWhenItsBarIsDragged()
        {
            var form = new TForm(null);
            var splitter = new TLMDSplitterPanel(form) { Parent = form };
            splitter.SetBounds(0, 0, 300, 100);
            splitter.HandleNeeded();
            var left = new TLMDSplitterPane(form) { ParentControl = splitter };
            var right = new TLMDSplitterPane(form) { ParentControl = splitter };
            Assert.Equal(2, splitter.PaneCount);
            int changed = -1;
            splitter.OnSplitChange += (s, bar) => changed = bar;
            splitter.Realign();
            int oldLeft = left.Width, oldRight = right.Width;
            Borland.Vcl.Types.TRect bar0 = splitter[0];
            int x = (bar0.Left + bar0.Right) / 2, y = (bar0.Top + bar0.Bottom) / 2;

            splitter.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, (y << 16) | x);
            splitter.Perform(Borland.Vcl.Messages.Unit.WM_MOUSEMOVE, 1, (y << 16) | (x + 40));
            splitter.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONUP, 0, (y << 16) | (x + 40));
            Assert.Equal(0, changed);
            Assert.Equal(oldLeft + 40, left.Width);
            Assert.Equal(oldRight - 40, right.Width);
            Assert.Equal(left.Left + left.Width + splitter.Bars[0].Width, right.Left);
        }

        /// <summary>A stored pane order with an entry that is no pane index is left aside: reading the settings keeps the panes' order.</summary>
        [Fact]
        public void SplitterPanelKeepsItsPaneOrderWhenTheStoredOrderIsNoIndex()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "p4panel-split-" + System.IO.Path.GetRandomFileName() + ".ini");
            try
            {
                var form = new TForm(null);
                var ini = new ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniCtrl(form) { IniPrefix = ZALNETOR.Vcl.ZALNETORProcs.TLMDPathPrefix.ppFixed, IniFile = file, Target = ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniTarget.itIniFile };
                var splitter = new TLMDSplitterPanel(form) { Parent = form, IniUse = ZALNETOR.Vcl.ZALNETORIniCtrl.TLMDIniUse.ioUseLink, IniLink = ini };
                var left = new TLMDSplitterPane(form) { ParentControl = splitter };
                var right = new TLMDSplitterPane(form) { ParentControl = splitter };
                ini.WriteString(splitter.get_Section(), splitter.get_IniKey() + "PaneO", "1,x");
                splitter.ReadData();
                Assert.Same(left, splitter.get_Panes(0));
                Assert.Same(right, splitter.get_Panes(1));
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void FormDisplayShowsTheActiveFormFillingItsClientArea()
        {
            var owner = new TForm(null);
            var display = new TLMDFormDisplay(owner) { Parent = owner };
            display.SetBounds(0, 0, 300, 200);
            display.HandleNeeded();
            var first = new TForm(null) { Caption = "First" };
            var second = new TForm(null) { Caption = "Second" };
            int changes = 0;
            display.OnChange += s => changes++;
            Assert.Equal(0, display.AddForm(first, true));
            Assert.Equal(1, display.AddForm(second, false));
            Assert.Same(first, display.ActiveForm);
            Assert.True(first.Visible);
            Assert.False(second.Visible);
            Assert.Same(display, first.Parent);

            display.ActiveFormIndex = 1;
            Assert.Same(second, display.ActiveForm);
            Assert.True(second.Visible);
            Assert.False(first.Visible);
            Assert.Equal(2, changes);
        }

        /// <summary>Removing or moving another form keeps the shown form the active one.</summary>
        [Fact]
        public void FormDisplayKeepsTheShownFormActiveWhenAnotherIsRemovedOrMoved()
        {
            var owner = new TForm(null);
            var display = new TLMDFormDisplay(owner) { Parent = owner };
            display.HandleNeeded();
            var first = new TForm(null);
            var second = new TForm(null);
            var third = new TForm(null);
            display.AddForm(first, false);
            display.AddForm(second, true);
            display.AddForm(third, false);

            display.RemoveForm(first, false);
            Assert.Same(second, display.ActiveForm);
            display.MoveForm(third, 0);
            Assert.Same(second, display.ActiveForm);
            Assert.True(second.Visible && !third.Visible);
        }

        [Fact]
        public void FormTabControlSwitchesFormsByTabClickUnlessOnChangingVetoes()
        {
            var owner = new TForm(null);
            var tabs = new TLMDFormTabControl(owner) { Parent = owner };
            tabs.SetBounds(0, 0, 300, 200);
            tabs.HandleNeeded();
            var first = new TForm(null) { Caption = "First" };
            var second = new TForm(null) { Caption = "Second" };
            tabs.AddForm(first, true);
            tabs.AddForm(second, false);
            Assert.Equal(2, tabs.Tabs.Count);
            Assert.Equal("Second", tabs.Tabs[1]);
            Assert.Equal(0, tabs.TabIndex);
            int changes = 0;
            tabs.set_OnChange(s => changes++);
            var second_tab = tabs.TabRect(1);

            tabs.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, (second_tab.Top + 5) << 16 | (second_tab.Left + 5));
            Assert.Same(second, tabs.ActiveForm);
            Assert.Equal(1, tabs.TabIndex);
            Assert.True(second.Visible && !first.Visible);
            Assert.Equal(1, changes);

            tabs.OnChanging += (object s, TCustomForm next, ref bool cancel) => cancel = true;
            var first_tab = tabs.TabRect(0);
            tabs.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, (first_tab.Top + 5) << 16 | (first_tab.Left + 5));
            Assert.Same(second, tabs.ActiveForm);
            Assert.Equal(1, tabs.TabIndex);
        }

        /// <summary>Removing a form before the shown one hides the shown one as the next is selected; moving the shown one keeps it shown.</summary>
        [Fact]
        public void FormTabControlHidesTheShownFormWhenAnEarlierOneIsRemoved()
        {
            var owner = new TForm(null);
            var tabs = new TLMDFormTabControl(owner) { Parent = owner };
            tabs.HandleNeeded();
            var first = new TForm(null) { Caption = "First" };
            var second = new TForm(null) { Caption = "Second" };
            var third = new TForm(null) { Caption = "Third" };
            tabs.AddForm(first, false);
            tabs.AddForm(second, false);
            tabs.AddForm(third, true);

            tabs.RemoveForm(first, false);
            Assert.Same(second, tabs.ActiveForm);
            Assert.True(second.Visible && !third.Visible);
            tabs.MoveForm(second, 1);
            Assert.Same(second, tabs.ActiveForm);
            Assert.Equal(1, tabs.TabIndex);
        }

        [Fact]
        public void StatusBarReportsTheClickedPanelOnlyWhenLaidOut()
        {
            var form = new TForm(null);
            var bar = new TLMDStatusBar(form) { Parent = form };
            bar.Panels.Add().Size = 50;
            bar.Panels.Add().Size = 80;
            bar.Panels[1].Text = "Line 1";
            int clicked = -1;
            bar.OnPanelClick = (s, nr) => clicked = nr;
            bar.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, (5 << 16) | 60);
            Assert.Equal(-1, clicked);                  // OldStyle: the panels are not laid out

            bar.OldStyle = false;
            bar.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, (5 << 16) | 60);
            Assert.Equal(1, clicked);
            Assert.Equal("Line 1", bar.Panels[clicked].Text);
        }

        [Fact]
        public void PageControlAddsPagesAndSwitchesByTabClickUnlessVetoed()
        {
            var form = new TForm(null) { Visible = true };
            var pages = new TLMDPageControl(form) { Parent = form };
            pages.SetBounds(0, 0, 300, 200);
            pages.HandleNeeded();
            var first = new TLMDTabSheet(form) { PageControl = pages, Caption = "First" };
            var second = new TLMDTabSheet(form) { PageControl = pages, Caption = "Second" };
            Assert.Equal(2, pages.PageCount);
            pages.ActivePage = first;
            int changes = 0;
            pages.OnChange += s => changes++;
            pages.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, 0, 0);

            var tab = pages.TabRect(1);
            pages.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, ((tab.Top + 3) << 16) | (tab.Left + 3));
            Assert.Same(second, pages.ActivePage);
            Assert.Equal(1, pages.ActivePageIndex);
            Assert.Equal(1, changes);
            Assert.True(second.Visible && !first.Visible);

            pages.OnChanging += (object s, ref bool allow) => allow = false;
            tab = pages.TabRect(0);
            pages.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, ((tab.Top + 3) << 16) | (tab.Left + 3));
            Assert.Same(second, pages.ActivePage);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void TabControlSelectsTheClickedTab()
        {
            var form = new TForm(null) { Visible = true };
            var tabs = new TLMDTabControl(form) { Parent = form };
            tabs.SetBounds(0, 0, 300, 100);
            tabs.HandleNeeded();
            tabs.Tabs.Add("One");
            tabs.Tabs.Add("Two");
            tabs.Tabs.Add("Three");
            int changes = 0;
            tabs.OnChange += s => changes++;
            tabs.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, 0, 0);
            var tab = tabs.TabRect(2);
            tabs.Perform(Borland.Vcl.Messages.Unit.WM_LBUTTONDOWN, 1, ((tab.Top + 3) << 16) | (tab.Left + 3));
            Assert.Equal(2, tabs.TabIndex);
            Assert.Equal(1, changes);
            Assert.Equal(2, tabs.IndexOfTabAt(tab.Left + 3, tab.Top + 3));
        }

        [Fact]
        public void FormStylerAnswersTheCaptionRequestWhileHookedAndEnabled()
        {
            var form = new TForm(null) { Caption = "Main" };
            form.HandleNeeded();
            var styler = new TLMDFormStyler(form) { Options = TLMDFormStyleOptions.fsAdjustRect };
            styler.Enabled = false;
            styler.Enabled = true;                      // hooks the form's window procedure
            var buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(64);
            try
            {
                System.Runtime.InteropServices.Marshal.WriteInt16(buffer, 0);
                var result = form.Perform(Borland.Vcl.Messages.Unit.WM_GETTEXT, 32, buffer);
                Assert.Equal(1, (int)result);               // answered by the styler: no caption text for the system to draw
                Assert.Equal("", System.Runtime.InteropServices.Marshal.PtrToStringUni(buffer));

                styler.Enabled = false;                     // unhooked: the message reaches the form again
                Assert.Equal(0, (int)form.Perform(Borland.Vcl.Messages.Unit.WM_GETTEXT, 32, buffer));
            }
            finally { System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer); }
        }

        [Fact]
        public void DrawEdgeDrawsOnlyTheSidesItIsGiven()
        {
            var parent = new TWinControl(null);
            parent.SetBounds(0, 0, 100, 100);
            parent.HandleNeeded();
            var edge = new TLMDDrawEdge(null) { Parent = parent };
            edge.SetBounds(0, 0, 40, 40);
            edge.FrameSides = ZALNETOR.Vcl.ZALNETORGraph.TLMDFrameSides.fsBottom;
            var bmp = new Borland.Vcl.Graphics.TBitmap();
            bmp.Width = 40;
            bmp.Height = 40;
            bmp.Canvas.Brush.Color = Borland.Vcl.Graphics.TColor.clWhite;
            bmp.Canvas.FillRect(new Borland.Vcl.Types.TRect(0, 0, 40, 40));
            edge.Canvas.Handle = bmp.Canvas.Handle;
            edge.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, 0, 0);
            Assert.True((int)bmp.Canvas.get_Pixels(20, 39) != 0xFFFFFF || (int)bmp.Canvas.get_Pixels(20, 38) != 0xFFFFFF);   // the etched bottom edge
            Assert.Equal(0xFFFFFF, (int)bmp.Canvas.get_Pixels(20, 0));         // no top edge
            Assert.Equal(0xFFFFFF, (int)bmp.Canvas.get_Pixels(0, 20));         // no left edge
        }

        [Fact]
        public void BackPanelFillsItsClientWithAnAlignedChildInsideItsBevel()
        {
            var form = new TForm(null);
            var panel = new TLMDBackPanel(form) { Parent = form };
            panel.SetBounds(0, 0, 200, 100);
            var client = new TWinControl(form) { Parent = panel, Align = TAlign.alClient };
            panel.HandleNeeded();
            panel.SetBounds(0, 0, 220, 120);
            Assert.True(client.Width > 0 && client.Width <= 220);
            Assert.True(client.Height > 0 && client.Height <= 120);
            Assert.Equal(220 - client.Width, 2 * client.Left);      // centred: the bevel takes as much on each side
        }

        [Fact]
        public void ScrollBarStepsItsPositionByKeysWithinItsRange()
        {
            var form = new TForm(null);
            var bar = new TLMDScrollBar(form) { Parent = form };
            bar.SetBounds(0, 0, 200, 17);
            bar.HandleNeeded();
            bar.Min = 0;
            bar.Max = 20;
            bar.SmallChange = 1;
            bar.LargeChange = 8;
            var codes = new System.Collections.Generic.List<Borland.Vcl.StdCtrls.TScrollCode>();
            bar.OnScroll += (object s, Borland.Vcl.StdCtrls.TScrollCode code, ref int pos) => codes.Add(code);

            bar.Perform(Borland.Vcl.Messages.Unit.WM_KEYDOWN, 0x27, 0);       // right arrow: one small step
            Assert.Equal(1, bar.Position);
            bar.Perform(Borland.Vcl.Messages.Unit.WM_KEYDOWN, 0x22, 0);       // page down: one large step
            Assert.Equal(9, bar.Position);
            for (int i = 0; i < 3; i++) bar.Perform(Borland.Vcl.Messages.Unit.WM_KEYDOWN, 0x22, 0);
            Assert.Equal(20, bar.Position);                                     // held at Max
            Assert.Contains(Borland.Vcl.StdCtrls.TScrollCode.scBottom, codes);
            bar.Perform(Borland.Vcl.Messages.Unit.WM_KEYDOWN, 0x25, 0);       // left arrow
            Assert.Equal(19, bar.Position);
        }

        /// <summary>With the default back style the track is tiled with the scroll bar's checkerboard of white and Color.</summary>
        [Fact]
        public void ScrollBarTrackShowsTheCheckerboardByDefault()
        {
            var form = new TForm(null);
            var bar = new TLMDScrollBar(form) { Parent = form };
            bar.SetBounds(0, 0, 200, 17);
            bar.HandleNeeded();
            var bmp = new Borland.Vcl.Graphics.TBitmap(200, 17);
            bar.Perform(Borland.Vcl.Messages.Unit.WM_PAINT, new System.IntPtr(bmp.Canvas.Handle), System.IntPtr.Zero);
            var row = new System.Collections.Generic.HashSet<Borland.Vcl.Graphics.TColor>();
            for (int x = 120; x < 140; x++) row.Add(bmp.Canvas.get_Pixels(x, 8));
            Assert.Equal(2, row.Count);
            Assert.Contains(Borland.Vcl.Graphics.TColor.clWhite, row);
            Assert.Contains((Borland.Vcl.Graphics.TColor)Borland.Vcl.Graphics.Unit.ColorToRGB(bar.Color), row);
            form.Free();
        }

        [Fact]
        public void TrayIconKeepsItsHintAndOptionsAndTurnsACloseIntoOnNoClose()
        {
            var form = new TForm(null);
            form.HandleNeeded();
            var tray = new TLMDTrayIcon(form);
            tray.Hint = "Backup running";
            Assert.Equal("Backup running", tray.Hint);
            tray.NoClose = true;
            Assert.True((tray.Options & TLMDTrayIconOptions.tioDisableCloseButton) != 0);
            Assert.False(tray.ShowMinimizedIcon);
            Assert.False(tray.ShowBalloonHint("Backup", "Done"));      // this machine has no notification area

            object closedFor = null;
            tray.OnNoClose += s => closedFor = s;
            tray.Active = false;
            tray.Active = true;                                         // hooks the form's window procedure
            form.Perform(0x0112, 0xF060, 0);                            // WM_SYSCOMMAND, SC_CLOSE
            Assert.Same(form, closedFor);
            Borland.Vcl.Forms.Unit.Application.Restore();
        }
    }
}
