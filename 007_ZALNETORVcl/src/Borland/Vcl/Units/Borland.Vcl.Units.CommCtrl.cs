/*
 * Declares two comctl32 image-list calls: ImageList_Create and ImageList_DrawEx. The static
 * constructor first runs the initializers of the units this one depends on, ActiveX and WinUtils
 * among them, then calls an empty hook. A nested private class holds static fields of handle,
 * pointer and task-dialog button types.
 */
namespace Borland.Vcl.Units;

using System;
using System.Runtime.CompilerServices;
using Borland.Delphi;
using Borland.Vcl;

internal sealed partial class CommCtrl
{
    /// <summary>
    /// The ActiveX initializer runs before WinUtils because the RunClassConstructor calls are made
    /// in that order.
    /// </summary>
    static CommCtrl()
    {
        RuntimeHelpers.RunClassConstructor(typeof(CommCtrl).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Types.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Windows).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(ActiveX).TypeHandle);
        RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
        ri();
    }

    internal static void ri() {}

    /// <summary>
    /// CX and CY set the size of each image, Initial sets how many images it starts with, and Grow
    /// sets how many it adds each time it runs out of room; a zero handle means failure, and
    /// SetLastError makes the cause available through Marshal.GetLastWin32Error.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("comctl32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, SetLastError = true, PreserveSig = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "ImageList_Create")]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    [return: Borland.Vcl.Windows.THandle]
    internal static extern System.IntPtr ImageList_Create(System.Int32 CX, System.Int32 CY, System.UInt32 Flags, System.Int32 Initial, System.Int32 Grow);

    /// <summary>
    /// Bk and Fg are COLORREF values and Style takes ILD_ flags; the LongBool result is false when
    /// drawing fails.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("comctl32.dll", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = false, SetLastError = true, PreserveSig = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "ImageList_DrawEx")]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern Borland.Delphi.System.LongBool ImageList_DrawEx([Borland.Vcl.Windows.THandle] System.IntPtr ImageList, System.Int32 Index, [Borland.Vcl.Windows.THandle] System.IntPtr Dest, System.Int32 X, System.Int32 Y, System.Int32 DX, System.Int32 DY, System.UInt32 Bk, System.UInt32 Fg, System.UInt32 Style);
    /// <summary>
    /// Private static fields of pointer and button types; no member of this class reads them.
    /// </summary>
    private static class hc
    {
        private static System.IntPtr HPropSheetPage;

        private static System.IntPtr PTaskDialogButton;

        private static ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON _TASKDIALOG_BUTTON;

        private static ZALNETOR.Vcl.ZALNETORTaskDialog.TASKDIALOG_BUTTON TTaskDialogButton;

        private static System.IntPtr PInteger;

        private static System.IntPtr PBOOL;
    }
}
