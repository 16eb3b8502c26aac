/*
 * Declares Win32 COM entry points from ole32 and two HRESULT tests that read only the sign bit.
 * The static constructor forces the type initializers of the system, messages, Windows and types
 * units to run in a fixed order before any member here is used, then calls an empty hook. A nested
 * private class holds static fields typed as property keys, GUIDs and a pointer.
 */
namespace Borland.Vcl.Units;

using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

internal sealed partial class ActiveX
{
    /// <summary>
    /// Each RunClassConstructor call runs a type initializer at most once, so the order of the
    /// calls fixes the order in which the dependent units start.
    /// </summary>
    static ActiveX()
    {
        // This names the type whose initializer is already running on this thread, so the call
        // returns without running it again.
        RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
        rj();
    }

    /// <summary>
    /// PreserveSig keeps the HRESULT as the return value instead of throwing, so check it with
    /// Succeeded or Failed; by COM rules pvReserved must be IntPtr.Zero.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("ole32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, ExactSpelling = false, SetLastError = false, PreserveSig = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "CoInitializeEx")]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: Borland.Vcl.Windows.HRESULT]
    internal static extern System.Int32 CoInitializeEx(System.IntPtr pvReserved, System.Int32 coInit);

    /// <summary>
    /// By COM rules each successful CoInitializeEx on a thread needs one matching call here, on
    /// that same thread.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("ole32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, ExactSpelling = false, SetLastError = false, PreserveSig = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "CoUninitialize")]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void CoUninitialize();

    /// <summary>
    /// LPStruct marshals each Guid by pointer, as the native REFCLSID and REFIID need; pass null
    /// for unkOuter when not aggregating.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("ole32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Unicode, ExactSpelling = false, SetLastError = false, PreserveSig = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "CoCreateInstance")]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: Borland.Vcl.Windows.HRESULT]
    internal static extern System.Int32 CoCreateInstance([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPStruct)] System.Guid clsid, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] System.Object unkOuter, System.Int32 dwClsContext, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPStruct)] System.Guid iid, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out System.Object pv);
    /// <summary>
    /// Masks bit 31: for example, S_FALSE (1) counts as success, and 0x80004005 (E_FAIL) is
    /// negative and counts as failure.
    /// </summary>
    internal static bool Succeeded([Borland.Vcl.Windows.HRESULT] System.Int32 Res) => (Res & int.MinValue) == 0;

    /// <summary>
    /// The exact complement of Succeeded for every input.
    /// </summary>
    internal static bool Failed([Borland.Vcl.Windows.HRESULT] System.Int32 Res) => (Res & int.MinValue) != 0;

    internal static void rj() {}

    /// <summary>
    /// Private static fields typed as property keys, GUIDs and a pointer; no member of this class
    /// reads them.
    /// </summary>
    private static class hd
    {
        private static ZALNETOR.Vcl.intfZALNETORFileDialog._tagpropertykey PROPERTYKEY;

        private static ZALNETOR.Vcl.intfZALNETORFileDialog._tagpropertykey TPropertyKey;

        private static System.Guid TIID;

        private static System.Guid TCLSID;

        private static System.Guid FMTID;

        private static System.Guid TFmtID;

        private static System.IntPtr PSafeArray;
    }
}
