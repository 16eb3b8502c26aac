using System.ComponentModel;
using Xunit;
using ZALNETOR.Vcl.ZALNETORShSpinEdit;

namespace ZALNETOR.Tests
{
    /// <summary>ZALNETORShSpinEdit: the range-restricted spin edit the date/time and list editors of parts 003 and 005 use.</summary>
    public class Part006CoreSpinEditTests
    {
        private class Spin : TLMDShSpinEdit
        {
            /// <summary>
            /// The cast picks the Component constructor overload, which a bare null could not
            /// choose.
            /// </summary>
            public Spin() : base((Component)null) { }
            /// <summary>
            /// These wrappers expose the protected button handlers and the key filter to the tests.
            /// </summary>
            public void Up() { UpClick(null); }
            public void Down() { DownClick(null); }
            public bool Accepts(char c) { return IsValidChar(c); }
        }

        [Fact]
        public void ValueIsClampedToTheRange()
        {
            var spin = new Spin { MinValue = 1, MaxValue = 12 };
            spin.Value = 20;
            Assert.Equal(12, spin.Value);
            spin.Value = -3;
            Assert.Equal(1, spin.Value);
            // A maximum below the current minimum of 1 is refused, and 12 stays.
            spin.MaxValue = 0; // below the minimum: refused
            Assert.Equal(12, spin.MaxValue);
        }

        [Fact]
        public void ButtonsStepByLineSizeAndStopAtTheLimits()
        {
            var spin = new Spin { MinValue = 0, MaxValue = 10, LineSize = 4 };
            spin.Value = 5;
            // Each click moves by LineSize: 5 + 4 = 9, then 9 + 4 = 13, clamped to 10.
            spin.Up();
            Assert.Equal(9, spin.Value);
            spin.Up();
            Assert.Equal(10, spin.Value);
            // Going down: 10 → 6 → 2 → -2, clamped to 0.
            spin.Down(); spin.Down(); spin.Down();
            Assert.Equal(0, spin.Value);
        }

        [Fact]
        public void SuffixIsShownAndIgnoredWhenRead()
        {
            var spin = new Spin { MinValue = 0, MaxValue = 100, Suffix = " px" };
            spin.Value = 42;
            // The suffix is appended to the text, but Value reads back only the number.
            Assert.Equal("42 px", spin.Text);
            Assert.Equal(42, spin.Value);
        }

        [Fact]
        public void OnlyDigitsAndSignsAreTyped()
        {
            var spin = new Spin();
            Assert.True(spin.Accepts('7'));
            Assert.True(spin.Accepts('-'));
            Assert.False(spin.Accepts('x'));
            // With the editor disabled, no key is accepted, digits included.
            spin.EditorEnabled = false;
            Assert.False(spin.Accepts('7'));
        }
    }
}
