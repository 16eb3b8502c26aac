/*
 * Declares the comdlg32 Save As dialog call. The static constructor first runs the initializers of
 * the units this one depends on, then calls an empty hook.
 */
namespace Borland.Vcl.Units;

using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

internal sealed class CommDlg
{
    static CommDlg()
    {
        RuntimeHelpers.RunClassConstructor(typeof(CommDlg).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
        rq();
    }

    /// <summary>
    /// CharSet.Auto with ExactSpelling false picks the wide entry point on Unicode Windows.
    /// OpenFile must point to an OPENFILENAME block, in unmanaged memory that the caller owns,
    /// whose size field is set. The result is false when the user cancels or the call fails.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("comdlg32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, ExactSpelling = false, SetLastError = true, PreserveSig = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "GetSaveFileName")]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern Borland.Delphi.System.LongBool GetSaveFileName(System.IntPtr OpenFile);

    internal static void rq() {}
}
