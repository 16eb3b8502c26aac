using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBackPanel;
using ZALNETOR.Vcl.ZALNETORCustomGroupBox;
using ZALNETOR.Vcl.ZALNETORFormDisplay;
using ZALNETOR.Vcl.ZALNETORGroupBox;
using ZALNETOR.Vcl.ZALNETORSimplePanel;
using ZALNETOR.Vcl.ZALNETORStatusBar;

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
    }
}
