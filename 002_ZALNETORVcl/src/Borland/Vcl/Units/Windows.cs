using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Vcl;
using Borland.Delphi;

namespace Borland.Vcl.Units
{
    /// <summary>
    /// Win32 GDI and user32 entry points used by this library. SetLastError lets callers read the
    /// failure code through Marshal.GetLastWin32Error.
    /// </summary>
    internal static class Windows
    {
        /// <summary>
        /// The returned region handle belongs to the caller and must be released with DeleteObject.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "CreateRectRgn", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        [return: THandle]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr CreateRectRgn(Int32 p1, Int32 p2, Int32 p3, Int32 p4);
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern LongBool DeleteObject([THandle] IntPtr p1);
        /// <summary>
        /// Returns 1 when a clip region was copied into rgn, 0 when the DC has none, and -1 on
        /// error. rgn must already be a valid region.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "GetClipRgn", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern Int32 GetClipRgn([THandle] IntPtr DC, [THandle] IntPtr rgn);
        [DllImport("gdi32.dll", EntryPoint = "IntersectClipRect", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern Int32 IntersectClipRect([THandle] IntPtr DC, Int32 X1, Int32 Y1, Int32 X2, Int32 Y2);
        [DllImport("gdi32.dll", EntryPoint = "SelectClipRgn", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern Int32 SelectClipRgn([THandle] IntPtr DC, [THandle] IntPtr Region);
        [DllImport("user32.dll", EntryPoint = "GetCursorPos", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern LongBool GetCursorPos(out TPoint lpPoint);
        [DllImport("user32.dll", EntryPoint = "InflateRect", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern LongBool InflateRect(ref TRect lprc, Int32 dx, Int32 dy);
        /// <summary>
        /// CharSet.Auto binds to the Unicode entry point on NT-based Windows.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessage", SetLastError = true, CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Auto)]
        [return: THandle]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SendMessage([THandle] IntPtr hWnd, UInt32 Msg, [THandle] IntPtr wParam, [THandle] IntPtr lParam);
        /// <summary>
        /// Runs the System and Types initializers first, so their static state is ready before this
        /// class is used.
        /// </summary>
        static Windows()
        {
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.Units.System).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Types).TypeHandle);
			Windows.Initialize();
		}

        internal static void Initialize()
        {
        }
    }
}
