using Borland.Vcl.Classes;
using Xunit;
using ZALNETOR.Vcl.ZALNETORRegExpr;

namespace ZALNETOR.Tests
{
    /// <summary>Part 006's TLMDRegExpr component: its options drive the engine, and it saves and loads itself.</summary>
    public class Part006LibRegExprComponentTests
    {
        [Fact]
        public void Component_MatchesWithItsOptionsAndRoundTripsThroughAStream()
        {
            var re = new TLMDRegExpr(null);
            re.Expression = "b(\\d+)";
            re.Options.eroCaseLess = true;
            Assert.True(re.Exec("xx B42 yy"));
            Assert.Equal("B42", re[0]);
            Assert.Equal("42", re[1]);
            Assert.Equal(4, re.get_MatchPos(0));

            var s = new TMemoryStream();
            re.SaveToStream(s);
            s.Position = 0;
            var back = new TLMDRegExpr(null);
            back.LoadFromStream(s);
            Assert.Equal("b(\\d+)", back.Expression);
            Assert.Equal("xx B42 yy", back.InputText);
            Assert.True(back.Options.eroCaseLess);
            Assert.True(back.Exec("xx B42 yy"));
            re.Dispose();
            back.Dispose();
        }

        /// <summary>A literal expression is found where a part of it repeats inside the text before the match.</summary>
        [Fact]
        public void Component_FindsALiteralAfterAPartialRepeat()
        {
            var re = new TLMDRegExpr(null);
            re.Expression = "aaba";
            Assert.True(re.Exec("abbaabaa"));
            Assert.Equal(4, re.get_MatchPos(0));
            re.Dispose();
        }
    }
}
