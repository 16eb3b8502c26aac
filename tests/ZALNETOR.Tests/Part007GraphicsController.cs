using System.Collections.Generic;
using Xunit;
using ZALNETOR.Vcl.ZALNETORBaseController;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007's base controller: the change links it tells of its changes.</summary>
    public class Part007GraphicsControllerTests
    {
        [Fact]
        public void Controller_TellsItsLinksOfAChange_OnceAnUpdateCloses_AndNotALinkItLetGo()
        {
            var controller = new TLMDBaseController(null);
            var told = new List<string>();
            var first = new TLMDChangeLink();
            first.set_OnChange(s => told.Add("first from " + (s == controller)));
            var second = new TLMDChangeLink();
            second.set_OnChange(s => told.Add("second"));
            controller.RegisterChanges(first);
            controller.RegisterChanges(second);

            // Updates nest: only the EndUpdate that closes the outermost BeginUpdate notifies.
            controller.BeginUpdate();
            controller.BeginUpdate();
            controller.EndUpdate(true);
            Assert.Empty(told);
            controller.EndUpdate(true);
            // Links are told in registration order, with the controller as Sender.
            Assert.Equal(new[] { "first from True", "second" }, told);

            controller.UnRegisterChanges(second);
            // Unregistering clears the link's Sender.
            Assert.Null(second.Sender);
            told.Clear();
            controller.BeginUpdate();
            controller.EndUpdate(true);
            Assert.Equal(new[] { "first from True" }, told);
        }

        [Fact]
        public void Controller_StillTellsTheNextLink_WhenALinksHandlerUnregistersItself()
        {
            var controller = new TLMDBaseController(null);
            var told = new List<string>();
            var first = new TLMDChangeLink();
            // The handler removes its own link while the controller is still going through its
            // links.
            first.set_OnChange(s => { told.Add("first"); controller.UnRegisterChanges(first); });
            var second = new TLMDChangeLink();
            second.set_OnChange(s => told.Add("second"));
            controller.RegisterChanges(first);
            controller.RegisterChanges(second);

            controller.BeginUpdate();
            controller.EndUpdate(true);
            // The removal must not make the controller skip the link that follows.
            Assert.Equal(new[] { "first", "second" }, told);
        }
    }
}
