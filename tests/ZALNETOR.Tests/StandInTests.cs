using Borland.Vcl.Classes;
using ZALNETOR.Vcl.ZALNETORBaseControl;
using Xunit;

namespace ZALNETOR.Tests
{
    /// <summary>A message sent with Perform reaches the project's handler marked for it.</summary>
    public class StandInTests
    {
        [Theory]
        [InlineData(false, true, 1)]
        [InlineData(true, true, 0)]   // designing: the handler raises no event
        [InlineData(false, false, 0)] // disabled: no event either
        public void MouseEnterReachesTheControlsHandler(bool designing, bool enabled, int expected)
        {
            TLMDBaseControl control = new TLMDBaseControl(null);
            int raised = 0;
            control.OnMouseEnter += sender => raised++;
            if (designing) TComponentHelper.SetDesigning(control, true);
            control.Enabled = enabled;

            control.Perform(Borland.Vcl.Controls.Unit.CM_MOUSEENTER, 0, 0);

            Assert.Equal(expected, raised);
        }
    }
}
