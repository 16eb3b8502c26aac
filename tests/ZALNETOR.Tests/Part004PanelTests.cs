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
    }
}
