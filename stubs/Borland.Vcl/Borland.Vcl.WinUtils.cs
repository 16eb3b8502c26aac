// Stand-in for Borland's unit Borland.Vcl.WinUtils (VCL for .NET), .NET/Win32 interop helpers: a plain stand-in for the host.
namespace Borland.Vcl.WinUtils
{
    public static partial class Unit
    {
        /// <summary>The bytes of a structure as it is laid out in memory.</summary>
        public static byte[] StructureToBytes(object Structure)
        {
            int n = global::System.Runtime.InteropServices.Marshal.SizeOf(Structure);
            byte[] r = new byte[n];
            global::System.IntPtr p = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(n);
            try
            {
                global::System.Runtime.InteropServices.Marshal.StructureToPtr(Structure, p, false);
                global::System.Runtime.InteropServices.Marshal.Copy(p, r, 0, n);
            }
            finally { global::System.Runtime.InteropServices.Marshal.FreeHGlobal(p); }
            return r;
        }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
