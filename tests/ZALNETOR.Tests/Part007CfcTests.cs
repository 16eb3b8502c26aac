using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Xunit;
using ZALNETOR.Vcl.LMDCFCSettingObject;

namespace ZALNETOR.Tests
{
    /// <summary>Part 007: the face controller's list of setting objects.</summary>
    public class Part007CfcTests
    {
        /// <summary>Job: settings added by kind get unique names, and a copied list holds its own copies.</summary>
        [Fact]
        public void SettingObjects_AddByKind_NamesUniquely_AndAssignCopiesIntoNewObjects()
        {
            var list = new TLMDCFCSettingObjects(null);
            Assert.Equal(0, list.Add(TLMDCFCSettingObjectKind.cfcColor));
            Assert.Equal(1, list.Add(TLMDCFCSettingObjectKind.cfcColor));
            Assert.Equal(-1, list.Add(TLMDCFCSettingObjectKind.cfcUnknown));
            Assert.Equal("TLMDColorObject0", list.get_Names(0));
            Assert.Equal("TLMDColorObject1", list.get_Names(1));
            ((TLMDColorObject)list[1]).Color = TColor.clRed;

            var copy = new TLMDCFCSettingObjects(null);
            copy.Assign(list);
            Assert.Equal(2, copy.Count);
            Assert.Equal("TLMDColorObject1", copy.get_Names(1));
            Assert.NotSame(list[1], copy[1]);
            Assert.Equal(TColor.clRed, ((TLMDColorObject)copy[1]).Color);
        }

        /// <summary>A list ending in an object with no published properties saves and loads back its other entries.</summary>
        [Fact]
        public void SettingObjects_SaveAndLoadPastAnObjectWithNoProperties()
        {
            var list = new TLMDCFCSettingObjects(null);
            list.Add(TLMDCFCSettingObjectKind.cfcColor);
            ((TLMDColorObject)list[0]).Color = TColor.clRed;
            list.Add(new TPersistent(), "plain");
            var s = new TMemoryStream();
            s.WriteComponent(list);
            s.Position = 0;
            var back = new TLMDCFCSettingObjects(null);
            s.ReadComponent(back);
            Assert.Equal(1, back.Count);
            Assert.Equal("TLMDColorObject0", back.get_Names(0));
            Assert.Equal(TColor.clRed, ((TLMDColorObject)back[0]).Color);
        }
    }
}
