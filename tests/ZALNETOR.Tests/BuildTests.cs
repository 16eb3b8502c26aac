using System.Reflection;
using Xunit;

namespace ZALNETOR.Tests
{
    public class BuildTests
    {
        [Theory]
        [InlineData("Borland.Vcl")]
        [InlineData("ZALNETOR.Vcl")]
        [InlineData("ZALNETOR.DesignPack")]
        public void EachProjectIsBuilt(string name)
        {
            // Loading by name fails unless the project's assembly was built and copied beside the
            // tests.
            Assert.Equal(name, Assembly.Load(name).GetName().Name);
        }
    }
}
