/*
 * Exposes the GDI IntersectClipRect call to managed code, and makes sure the class constructors of
 * two other units have run before this class's empty Initialize hook is called.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;
using Borland.Vcl.Windows;

namespace Borland.Vcl.Units
{
    internal sealed partial class Windows
    {
        [DllImport("gdi32.dll", EntryPoint = "IntersectClipRect", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern Int32 IntersectClipRect([THandle] IntPtr DC, Int32 X1, Int32 Y1, Int32 X2, Int32 Y2);
        static Windows()
        {
            // Runs the System unit's class constructor and then the Types unit's, before
            // Initialize.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
			Windows.Initialize();
		}

        internal static void Initialize()
        {
        }
    }
}
