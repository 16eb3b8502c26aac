/*
 * Copies the current call stack into an array supplied by the caller and returns how many frames
 * were stored. Its class constructor first forces the system, Windows, SysUtils, Classes, Math and
 * map-file units to initialize. It then clears the shared FInstance through Initialize.
 */
#pragma warning disable 1591
namespace ZALNETOR.Vcl.ZALNETORCallStack
{
    

    public class Unit
    {
        internal static TLMDCallStack FInstance;
        
        public static int GetCallStack(ref TLMDStackFrame[] ACallStack)
        {
            // A call stack of its own, as the trace is captured when it is created.
            var CallStack = new TLMDCallStack();
            // The array length is the limit handed to FillCallStack, and a null array passes 0.
            int Count = CallStack.FillCallStack(ACallStack != null ? ACallStack.Length : 0);
            for (int I = 0; I < Count; I++)
            {
                // The copy indexes ACallStack directly, so it relies on Count not exceeding the
                // limit it was given.
                ACallStack[I] = CallStack.FCallStack[I];
            }
            return Count;
        }

        static Unit()
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Windows.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.SysUtils.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Math.Unit).TypeHandle);
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORMapFile.Unit).TypeHandle);
            // This runs after the dependent units are ready, so FInstance starts out null.
            Initialize();
        }

        public static void Initialize() => FInstance = null;
    }
}
#pragma warning restore 1591
