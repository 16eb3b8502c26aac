#pragma warning disable 1591
namespace ZALNETOR.Vcl.ZALNETORCallStack
{
    using System;
    
    using Borland.Delphi.System;
    using Borland.Delphi;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.Messages;
    using Borland.Vcl.Printers;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Windows;
    using ZALNETOR.Vcl.ZALNETORMapFile;
    using ZALNETOR.Vcl.ZALNETORProcs;
    using ZALNETOR.Vcl.ZALNETORStrings;
    using ZALNETOR.Vcl.ZALNETORTypes;
    using static ZALNETOR.Vcl.ZALNETORMapFile.Unit;
    using static Borland.Vcl.Math.Unit;
    using static Borland.Vcl.Classes.Unit;
    using static Borland.Vcl.SysUtils.Unit;
    using static Borland.Vcl.Windows.Unit;

    public class Unit
    {
        internal static TLMDCallStack FInstance;
        
        /// <summary>
        /// Fills ACallStack with at most its length of frames and returns how many were filled. A
        /// null array asks for zero frames.
        /// </summary>
        public static int GetCallStack(ref TLMDStackFrame[] ACallStack)
        {
            var CallStack = TLMDCallStack.Instance(LMDCSTapMap);
            int Count = CallStack.FillCallStack(ACallStack != null ? ACallStack.Length : 0);
            for (int I = 0; I < Count; I++)
            {
                // The frames are read back from the shared instance's FCallStack, so this is not
                // safe to call from two threads at once.
                ACallStack[I] = TLMDCallStack.Instance(LMDCSTapMap).FCallStack[I];
            }
            return Count;
        }

        /// <summary>
        /// The dependent units are set up in order before FInstance is reset.
        /// </summary>
        static Unit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Math.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORMapFile.Unit).TypeHandle);
            Initialize();
        }

        public static void Initialize() => FInstance = null;
    }
}
#pragma warning restore 1591
