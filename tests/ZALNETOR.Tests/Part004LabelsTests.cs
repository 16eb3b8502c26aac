using Xunit;
using ZALNETOR.Vcl.ZALNETORSimpleLabel;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004's labels.</summary>
    public class Part004LabelsTests
    {
        [Fact]
        public void SimpleLabelSizesToItsCaptionOnlyWhenAutoSize()
        {
            var label = new TLMDSimpleLabel(null);
            label.Caption = "Hi";
            int narrow = label.Width;
            label.Caption = "Hello, a much wider caption";
            Assert.Equal("Hello, a much wider caption", label.Caption);
            Assert.True(label.Width > narrow);
            int wide = label.Width;
            // With AutoSize off, a new caption keeps the old width.
            label.AutoSize = false;
            label.Caption = "Hi";
            Assert.Equal(wide, label.Width);
        }
    }
}
