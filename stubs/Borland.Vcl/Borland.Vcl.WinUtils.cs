// Stand-in for Borland's unit Borland.Vcl.WinUtils (VCL for .NET), .NET/Win32 interop helpers: a plain stand-in for the host.
namespace Borland.Vcl.WinUtils
{
    public static partial class Unit
    {
        private static int FNextWnd = 0x20000;
        /// <summary>A handle for a window that receives messages through WndMethod (none arrive here: there is no Win32 message loop).</summary>
        public static int AllocateHWnd(global::Borland.Vcl.Controls.TWndMethod WndMethod) { return global::System.Threading.Interlocked.Increment(ref FNextWnd); }
        public static void DeallocateHWnd(int Wnd) { }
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
    }
}
