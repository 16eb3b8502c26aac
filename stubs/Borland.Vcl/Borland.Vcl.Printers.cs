// Stand-in for Borland's unit Borland.Vcl.Printers (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Printers
{
    [global::System.Flags] public enum TPrinterCapabilities { pcCopies = 0x1, pcOrientation = 0x2, pcCollation = 0x4 }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
