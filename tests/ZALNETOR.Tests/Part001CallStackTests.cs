using Xunit;
using ZALNETOR.Vcl.ZALNETORCallStack;

namespace ZALNETOR.Tests
{
    /// <summary>Part 001: the call stack of the caller, captured and written out.</summary>
    public class Part001CallStackTests
    {
        [Fact]
        public void CallStackNamesTheCallerOneFramePerLine()
        {
            var stack = new TLMDCallStack();
            stack.FillCallStack(0);
            string text = stack.ToString();
            Assert.Contains("Method: CallStackNamesTheCallerOneFramePerLine\r\n", text);
            // One line per frame: splitting on CRLF gives exactly FrameCount lines.
            Assert.Equal(stack.FrameCount, text.Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries).Length);
        }

        [Fact]
        public void GetCallStackFillsAtMostTheArraysLength()
        {
            var frames = new TLMDStackFrame[2];
            Assert.Equal(2, ZALNETOR.Vcl.ZALNETORCallStack.Unit.GetCallStack(ref frames));
            Assert.NotNull(frames[0]);
            Assert.NotNull(frames[1]);
            TLMDStackFrame[] none = null;
            // A null array yields 0 frames rather than throwing.
            Assert.Equal(0, ZALNETOR.Vcl.ZALNETORCallStack.Unit.GetCallStack(ref none));
        }

        [Fact]
        public void StackFrameOutsideTheFilledListIsNull()
        {
            var stack = new TLMDCallStack();
            // Before filling there are no frames, so index 0 gives null. After filling, -1 and
            // FrameCount are out of range and also give null.
            Assert.Null(stack[0]);
            stack.FillCallStack(0);
            Assert.NotNull(stack[0]);
            Assert.Null(stack[-1]);
            Assert.Null(stack[stack.FrameCount]);
        }
    }
}
