// Stand-in for Borland's unit Borland.Vcl.CommDlg (VCL for .NET), Win32 common dialogs: a plain stand-in for the host.
namespace Borland.Vcl.CommDlg
{
    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}

// Routines the open/save dialogs use: the host's file dialogs. No dialog window is shown here: DialogData is the
// dialog object (a GCHandle), whose user has chosen in OnShow; a file was chosen where its FileName names one
// (a name with wildcards is the pattern the dialog opened with, not a choice).
namespace Borland.Vcl.CommDlg
{
    public static partial class Unit
    {
        public static global::Borland.Delphi.System.LongBool GetOpenFileName(global::System.IntPtr DialogData)
        {
            global::Borland.Vcl.Dialogs.TOpenDialog d = (global::Borland.Vcl.Dialogs.TOpenDialog)global::System.Runtime.InteropServices.GCHandle.FromIntPtr(DialogData).Target;
            return !string.IsNullOrEmpty(d.FileName) && d.FileName.IndexOfAny(new[] { '*', '?' }) < 0;
        }
        public static global::Borland.Delphi.System.LongBool GetSaveFileName(global::System.IntPtr DialogData) { return GetOpenFileName(DialogData); }
    }
}
