// Stand-in for Borland's unit Borland.Vcl.WinUtils (VCL for .NET), .NET/Win32 interop helpers: a plain stand-in for the host;
// real where the project relies on it for results (copying arrays of records to and from native memory).
namespace Borland.Vcl.WinUtils
{
    using System;
    using System.Runtime.InteropServices;

    public static partial class Unit
    {
        /// <summary>A window whose messages (sent or posted to its handle) go to WndMethod.</summary>
        public static int AllocateHWnd(global::Borland.Vcl.Controls.TWndMethod WndMethod)
        {
            return (int)global::Borland.Vcl.Windows.Unit.CreateUtilWindow(MakeObjectInstance(WndMethod));
        }
        public static void DeallocateHWnd(int Wnd) { global::Borland.Vcl.Windows.Unit.DestroyWindow((uint)Wnd); }
        /// <summary>A window procedure that hands its messages to Method as TMessage records.</summary>
        public static global::Borland.Vcl.Windows.TFNWndProc MakeObjectInstance(global::Borland.Vcl.Controls.TWndMethod Method)
        {
            return (hWnd, Msg, wParam, lParam) =>
            {
                global::Borland.Vcl.Messages.TMessage m = new global::Borland.Vcl.Messages.TMessage();
                m.Msg = Msg; m.WParam = wParam; m.LParam = lParam;
                Method(ref m);
                return m.Result;
            };
        }
        public static void FreeObjectInstance(global::Borland.Vcl.Windows.TFNWndProc ObjectInstance) { }
        /// <summary>The bytes of a record as it is laid out in unmanaged memory.</summary>
        public static byte[] StructureToBytes(object Struct)
        {
            int n = global::System.Runtime.InteropServices.Marshal.SizeOf(Struct);
            global::System.IntPtr p = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(n);
            try
            {
                global::System.Runtime.InteropServices.Marshal.StructureToPtr(Struct, p, false);
                byte[] b = new byte[n];
                global::System.Runtime.InteropServices.Marshal.Copy(p, b, 0, n);
                return b;
            }
            finally { global::System.Runtime.InteropServices.Marshal.FreeHGlobal(p); }
        }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }

        /// <summary>Copies the records of AArray one after another into native memory; allocates the block when ABuffer is zero.</summary>
        public static IntPtr ArrayToNativeBuf(Array AArray, IntPtr ABuffer)
        {
            int size = Marshal.SizeOf(AArray.GetType().GetElementType());
            if (ABuffer == IntPtr.Zero)
                ABuffer = Marshal.AllocHGlobal(Math.Max(1, size * AArray.Length));
            for (int i = 0; i < AArray.Length; i++)
                Marshal.StructureToPtr(AArray.GetValue(i), new IntPtr(ABuffer.ToInt64() + (long)i * size), false);
            return ABuffer;
        }

        /// <summary>Reads AArray.Length records from the native block ABuffer into AArray.</summary>
        public static void NativeBufToArray(IntPtr ABuffer, Array AArray)
        {
            Type t = AArray.GetType().GetElementType();
            int size = Marshal.SizeOf(t);
            for (int i = 0; i < AArray.Length; i++)
                AArray.SetValue(Marshal.PtrToStructure(new IntPtr(ABuffer.ToInt64() + (long)i * size), t), i);
        }
    }

    public static partial class Unit
    {
        /// <summary>The module handle of the program; resources are looked up in it.</summary>
        public static int HInstance() { return 0; }
    }
}
