using Borland.Delphi.System;
using Xunit;
using ZALNETOR.Vcl.ZALNETORCurrencySettings;
using CurrencyUnit = ZALNETOR.Vcl.ZALNETORCurrencySettings.Unit;

namespace ZALNETOR.Tests
{
    /// <summary>Part 004: the currency text that the currency edits show, built from a pattern.</summary>
    public class Part004EditsCurrencyTests
    {
        [Fact]
        public void NegativeAmountIsGroupedPaddedAndSignedByThePattern()
        {
            // The amount is negative, so the negative pattern lays out the text: the symbol takes
            // the place of ¤, and groups of 3 take the comma. With 2 digits, 1234567.5 gives
            // 1,234,567.50.
            Assert.Equal("-$1,234,567.50", CurrencyUnit.ZALNETORCurrToStr((Currency)(-1234567.5m), "$", "\u00A41.1", "-\u00A41.1", '.', ',', 2, 3));
        }

        [Fact]
        public void ExtraDecimalsAreCutOffAndDelimitersSwapped()
        {
            // With 2 digits, 1234.5678 shows 56 and not 57, so the extra decimals are cut off, not
            // rounded.
            Assert.Equal("1.234,56 \u20AC", CurrencyUnit.ZALNETORCurrToStr((Currency)1234.5678m, "\u20AC", "1.1 \u00A4", "-1.1 \u00A4", ',', '.', 2, 3));
            // A group size of 0 leaves the integer part ungrouped.
            Assert.Equal("1234,56 \u20AC", CurrencyUnit.ZALNETORCurrToStr((Currency)1234.5678m, "\u20AC", "1.1 \u00A4", "-1.1 \u00A4", ',', '.', 2, 0));
        }

        [Fact]
        public void ZeroTakesTheNegativePatternOnlyWhenMinusIsAsked()
        {
            // Zero is not negative, so only the last argument decides whether the negative pattern
            // is used.
            Assert.Equal("$0.00", CurrencyUnit.ZALNETORCurrToStr((Currency)0, "$", "\u00A41.1", "(\u00A41.1)", '.', ',', 2, 3, false));
            Assert.Equal("($0.00)", CurrencyUnit.ZALNETORCurrToStr((Currency)0, "$", "\u00A41.1", "(\u00A41.1)", '.', ',', 2, 3, true));
        }

        /// <summary>A negative amount shown in parentheses reads back negative.</summary>
        [Fact]
        public void AmountInParenthesesReadsBackNegative()
        {
            var settings = new TLMDCurrencySettings(null) { SystemDefaults = TLMDCurrencyMode.cmUser, Symbol = "$", FractionDelim = '.', GroupDelim = ',', Digits = 2, PositiveFormatStr = "\u00A41,1", NegativeFormatStr = "(\u00A41,1)" };
            string text = settings.toStr((Currency)(-1234.5m));
            Assert.Equal("($1,234.50)", text);
            // toCur reads the parentheses back as a minus sign, so the round trip keeps the sign.
            Assert.Equal((Currency)(-1234.5m), settings.toCur(text));
        }
    }
}
