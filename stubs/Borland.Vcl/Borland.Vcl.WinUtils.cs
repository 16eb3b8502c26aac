// Stand-in for Borland's unit Borland.Vcl.WinUtils (VCL for .NET): plain where it stands in for the host (the module
// handle, window procedures made from methods), joined to the windows of Borland.Vcl.Windows.
// Stand-in for Borland's unit Borland.Vcl.WinUtils (VCL for .NET), .NET/Win32 interop helpers: a plain stand-in for the host.
namespace Borland.Vcl.WinUtils
{
    public static partial class Unit
    {
        /// <summary>The module handle of the program (a fixed number here).</summary>
        public static int HInstance() { return 0x00400000; }

        /// <summary>A window procedure that hands each message to AMethod as a TMessage and returns its Result.</summary>
        public static global::Borland.Vcl.Windows.TFNWndProc MakeObjectInstance(global::Borland.Vcl.Controls.TWndMethod AMethod)
        {
            return delegate (global::System.IntPtr hWnd, int Msg, global::System.IntPtr wParam, global::System.IntPtr lParam)
            {
                global::Borland.Vcl.Messages.TMessage Message = new global::Borland.Vcl.Messages.TMessage(Msg, wParam, lParam);
                AMethod(ref Message);
                return Message.Result;
            };
        }

        public static void FreeObjectInstance(global::Borland.Vcl.Windows.TFNWndProc AProc) { }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
