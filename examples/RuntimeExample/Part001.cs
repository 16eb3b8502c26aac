using System;
using ZALNETOR.Vcl.ZALNETORCallStack;

namespace RuntimeExample
{
    public static partial class Jobs
    {
        /// <summary>Part 001: captures the caller's call stack and writes it out.</summary>
        public static void CallStack()
        {
            var frames = new TLMDStackFrame[4];
            int count = ZALNETOR.Vcl.ZALNETORCallStack.Unit.GetCallStack(ref frames);
            Console.WriteLine("GetCallStack filled {0} of {1} frames; the first: {2}", count, frames.Length, frames[0]);
            var stack = new TLMDCallStack();
            stack.FillCallStack(0);
            Console.WriteLine("{0} frames captured here:", stack.FrameCount);
            Console.Write(stack.ToString());
        }
    }
}
