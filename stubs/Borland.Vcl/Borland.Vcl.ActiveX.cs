// Stand-in for Borland's unit Borland.Vcl.ActiveX (VCL for .NET): a plain stand-in for Win32 API.
namespace Borland.Vcl.ActiveX
{
    public partial interface IBindCtx { }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }

        public const int CLSCTX_INPROC_SERVER = 1;
        /// <summary>Makes the COM object registered for clsid; on a machine without COM (or without that
        /// class) nothing is made and the result is REGDB_E_CLASSNOTREG, as COM reports it.</summary>
        public static int CoCreateInstance(global::System.Guid clsid, object unkOuter, int dwClsContext, global::System.Guid iid, out object pv)
        {
            pv = null;
            global::System.Type t = global::System.Environment.OSVersion.Platform == global::System.PlatformID.Win32NT ? global::System.Type.GetTypeFromCLSID(clsid, false) : null;
            if (t == null) return unchecked((int)0x80040154);
            pv = global::System.Activator.CreateInstance(t);
            return 0;
        }
    }
}
