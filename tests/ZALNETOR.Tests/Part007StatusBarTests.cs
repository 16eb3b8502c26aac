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
    }
}
