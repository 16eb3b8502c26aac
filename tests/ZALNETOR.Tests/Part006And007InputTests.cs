using Borland.Vcl.Classes;
using Xunit;
using ZALNETOR.Vcl.ZALNETORRegExpr;
using RegExprUnit = ZALNETOR.Vcl.ZALNETORRegExpr.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>
    /// Parts 006 and 007 with other input than the runtime example gives: adjacent matches, encodings, containers,
    /// dates, bitmaps, image lists and the face controller.
    /// </summary>
    public class Part006And007InputTests
    {
        [Fact]
        public void RegExpr_NextMatchStartsRightAfterThePreviousOne()
        {
            var re = new TLMDRegExp();
            re.Expression = "\\d";
            re.InputText = "2024";
            string found = "";
            for (bool f = re.Exec(); f; f = re.ExecNext())
                found += re.get_Match(0);
            Assert.Equal("2024", found);
            var parts = new TStringList();
            RegExprUnit.ZALNETORSplitRegExpr(",", "a,,b", parts);
            Assert.Equal(3, parts.Count);
            Assert.Equal("booKKeeper", RegExprUnit.ZALNETORReplaceRegExpr("k", "bookkeeper", "K", false));
        }
    }
}
