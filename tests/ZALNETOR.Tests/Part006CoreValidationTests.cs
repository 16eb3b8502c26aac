using System.ComponentModel;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Xunit;
using ZALNETOR.Vcl.ZALNETORVldBase;

namespace ZALNETOR.Tests
{
    /// <summary>The validation base classes are abstract; these are the smallest descendants a program writes.</summary>
    internal class NumberRangeValidator : TLMDCustomValidator
    {
        public int Min, Max;
        public NumberRangeValidator(Component AOwner) : base(AOwner) { }
        protected override int PerformValidation(string ValueToValidate)
        {
            int v;
            // Returns 0 on a pass, otherwise this validator's ErrorLevel; text that does not parse
            // as a number also fails.
            return int.TryParse(ValueToValidate, out v) && v >= Min && v <= Max ? 0 : ErrorLevel;
        }
    }

    internal class RecordingErrorProvider : TLMDCustomErrorProvider
    {
        public string Shown;
        public int ShownLevel = -1;
        public RecordingErrorProvider(Component AOwner) : base(AOwner) { }
        protected override void DoDisplayError(ILMDValidatedControl control, string ErrorMsg, int ErrorLevel)
        {
            Shown = ErrorMsg;
            ShownLevel = ErrorLevel;
        }
    }

    /// <summary>
    /// Returns null for Control, brush and font; the tests need only the value and the name that
    /// replaces %F.
    /// </summary>
    internal class ValueControl : ILMDValidatedControl
    {
        public string Value = "";
        public string ValidationMsgString { get; set; }
        public TControl Control { get { return null; } }
        public TBrush ControlBackBrush { get { return null; } }
        public TFont ControlFont { get { return null; } }
        public TLMDValidationEntity Validator { get; set; }
        public string GetValueToValidate() { return Value; }
        public bool SupportsDefaultIndication() { return false; }
        public void RespondToError(int ErrorLevel) { }
    }

    public class Part006CoreValidationTests
    {
        /// <summary>Job: a value out of range is reported through the error provider, with %F replaced.</summary>
        [Fact]
        public void OutOfRangeValueIsShownByTheErrorProvider()
        {
            var provider = new RecordingErrorProvider(null);
            var validator = new NumberRangeValidator(null) { Min = 1, Max = 10 };
            validator.ErrorProvider = provider;
            validator.ErrorMessage = "%F must lie between 1 and 10";
            var field = new ValueControl { Value = "42", ValidationMsgString = "Quantity" };

            // ErrorLevel is not set here, and the failure reports 1; %F is replaced by
            // ValidationMsgString.
            Assert.Equal(1, validator.Validate(field));
            Assert.Equal("Quantity must lie between 1 and 10", provider.Shown);

            field.Value = "5";
            Assert.Equal(0, validator.Validate(field));
            // A pass clears the provider with an empty message.
            Assert.Equal("", provider.Shown);
        }

        /// <summary>An inactive provider shows nothing; an inactive validator passes everything.</summary>
        [Fact]
        public void InactiveProviderAndValidatorStaySilent()
        {
            var provider = new RecordingErrorProvider(null) { Active = false };
            var validator = new NumberRangeValidator(null) { Min = 1, Max = 10, ErrorProvider = provider, ErrorMessage = "bad" };
            var field = new ValueControl { Value = "42" };
            // The validator still fails with level 1, but the inactive provider never displays it,
            // so Shown stays null.
            Assert.Equal(1, validator.Validate(field));
            Assert.Null(provider.Shown);
        }

        /// <summary>
        /// A validation group runs its validators and routes each message to the providers whose level
        /// range holds the validator's level; the others are cleared (empty message, level 0).
        /// </summary>
        [Fact]
        public void GroupRoutesMessagesByErrorLevel()
        {
            // Level ranges: warnings take exactly 1, errors take 2 to 5.
            var warnings = new RecordingErrorProvider(null) { Name = "Warnings", MinErrorLevel = 1, MaxErrorLevel = 1 };
            var errors = new RecordingErrorProvider(null) { Name = "Errors", MinErrorLevel = 2, MaxErrorLevel = 5 };
            var soft = new NumberRangeValidator(null) { Min = 1, Max = 10, ErrorLevel = 1, ErrorMessage = "%F looks large" };
            var hard = new NumberRangeValidator(null) { Min = 0, Max = 100, ErrorLevel = 3, ErrorMessage = "%F is out of range" };
            var group = new TLMDValidationGroup(null);
            group.Validators.Add().Validator = soft;
            group.Validators.Add().Validator = hard;
            group.ErrorProviders.Add().ErrorProvider = warnings;
            group.ErrorProviders.Add().ErrorProvider = errors;
            var field = new ValueControl { Value = "42", ValidationMsgString = "Quantity" };

            // 42 fails "soft" (1–10, level 1) but passes "hard" (0–100), so the group returns 1
            // and clears the errors provider.
            Assert.Equal(1, group.Validate(field));
            Assert.Equal("Quantity looks large", warnings.Shown);
            Assert.Equal("", errors.Shown);
            Assert.Equal(0, errors.ShownLevel);

            field.Value = "500";
            // 500 fails both validators; the group returns the higher level, 3.
            Assert.Equal(3, group.Validate(field));
            Assert.Equal("Quantity looks large", warnings.Shown);
            Assert.Equal("Quantity is out of range", errors.Shown);
            // The errors provider is passed 5, its MaxErrorLevel, not the validator's 3.
            Assert.Equal(5, errors.ShownLevel);

            group.FirstErrorOnly = true;
            // With FirstErrorOnly, the group stops at the level-1 failure, so "hard" is never
            // reported and errors is cleared.
            Assert.Equal(1, group.Validate(field));
            Assert.Equal("", errors.Shown);

            field.Value = "5";
            group.FirstErrorOnly = false;
            Assert.Equal(0, group.Validate(field));
            Assert.Equal("", warnings.Shown);
            Assert.Equal("", errors.Shown);
        }

        /// <summary>The group runs its validators by error level, lowest first, whatever their order in the collection.</summary>
        [Fact]
        public void GroupRunsItsValidatorsByErrorLevel()
        {
            var warnings = new RecordingErrorProvider(null) { Name = "Warnings", MinErrorLevel = 1, MaxErrorLevel = 1 };
            var group = new TLMDValidationGroup(null) { FirstErrorOnly = true };
            // The level-3 validator is added first; a result of 1 shows the level-1 validator ran
            // before it.
            group.Validators.Add().Validator = new NumberRangeValidator(null) { Min = 0, Max = 100, ErrorLevel = 3, ErrorMessage = "%F is out of range" };
            group.Validators.Add().Validator = new NumberRangeValidator(null) { Min = 1, Max = 10, ErrorLevel = 1, ErrorMessage = "%F looks large" };
            group.ErrorProviders.Add().ErrorProvider = warnings;

            Assert.Equal(1, group.Validate(new ValueControl { Value = "500", ValidationMsgString = "Quantity" }));
            Assert.Equal("Quantity looks large", warnings.Shown);
        }
    }
}
