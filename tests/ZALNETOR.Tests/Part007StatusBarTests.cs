using Xunit;
using ZALNETOR.Vcl.ZALNETORCustomStatusBar;

namespace ZALNETOR.Tests
{
    /// <summary>
    /// Part 007, forms side: a status bar with text panels; the bar reports a validation message
    /// through the panel named for it.
    /// </summary>
    public class Part007StatusBarTests
    {
        private class StatusBar : TLMDCustomStatusBar
        {
            public StatusBar() : base(null) { }
            public new TLMDStatusPanels Panels { get { return base.Panels; } }
            public new int ValidationPanelNumber { get { return base.ValidationPanelNumber; } set { base.ValidationPanelNumber = value; } }
        }

        [Fact]
        public void PanelsShowTheirTextAndTheValidationPanelTakesTheMessage()
        {
            StatusBar bar = new StatusBar();
            bar.Panels.Add().Text = "Ready";
            bar.Panels.Add().Text = "Line 1";
            Assert.Equal(2, bar.Panels.Count);
            Assert.Equal("Ready", bar.Panels[0].Text);

            bar.ValidationPanelNumber = 1;
            bar.SetErrorMessage("Value required", 0);
            Assert.Equal("Value required", bar.Panels[1].Text);
            Assert.Equal("Ready", bar.Panels[0].Text);
            Assert.Equal("Value required", bar.GetLastErrorMessage());
            bar.Destroy();
        }

        [Fact]
        public void ChangingAnEmbeddedControlPanelWithoutItsControlRedrawsIt()
        {
            var form = new Borland.Vcl.Forms.TForm(null);
            var bar = new ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar(form) { Parent = form, OldStyle = false };
            bar.Panels.Add();
            bar.Panels.Add();
            bar.Panels[0].Style = TLMDStatusPanelStyle.spPanel;
            bar.Panels[0].Control = null;
            bar.Panels[0].Text = "Busy";
            Assert.Equal("Busy", bar.Panels[0].Text);
        }

        [Fact]
        public void PanelSwitchedAwayFromPanelStyleAndBackGetsANewControl()
        {
            var bar = new ZALNETOR.Vcl.ZALNETORStatusBar.TLMDStatusBar(null);
            bar.Panels.Add();
            bar.Panels.Add();
            bar.Panels[0].Style = TLMDStatusPanelStyle.spPanel;
            TLMDStatusCustomPanel first = bar.Panels[0].Control;
            bar.Panels[0].Style = TLMDStatusPanelStyle.spText;
            bar.Panels[0].Style = TLMDStatusPanelStyle.spPanel;
            Assert.NotNull(bar.Panels[0].Control);
            Assert.NotSame(first, bar.Panels[0].Control);
            Assert.Same(bar, bar.Panels[0].Control.Parent);
        }
    }
}
