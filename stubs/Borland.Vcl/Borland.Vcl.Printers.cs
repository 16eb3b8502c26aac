// Stand-in for Borland's unit Borland.Vcl.Printers (VCL for .NET): a plain stand-in for the host (windows, painting), joined so the project's code runs.
namespace Borland.Vcl.Printers
{
    [global::System.Flags] public enum TPrinterCapabilities { pcCopies = 0x1, pcOrientation = 0x2, pcCollation = 0x4 }

    public partial class TPrinter
    {
        private global::Borland.Vcl.Classes.TStringList FPrinters;
        /// <summary>The names of the printers installed on this machine.</summary>
        public global::Borland.Vcl.Classes.TStrings Printers
        {
            get
            {
                if (FPrinters == null)
                {
                    FPrinters = new global::Borland.Vcl.Classes.TStringList();
                    try
                    {
                        foreach (string n in global::System.Drawing.Printing.PrinterSettings.InstalledPrinters) FPrinters.Add(n);
                    }
                    catch (global::System.Exception) { }
                }
                return FPrinters;
            }
        }
        private int FPrinterIndex = -2;
        /// <summary>The index of the printer in use in Printers: at first the machine's default printer, -1 when there is none.</summary>
        public int PrinterIndex
        {
            get
            {
                if (FPrinterIndex == -2)
                {
                    FPrinterIndex = -1;
                    try { if (Printers.Count > 0) FPrinterIndex = Printers.IndexOf(new global::System.Drawing.Printing.PrinterSettings().PrinterName); }
                    catch (global::System.Exception) { }
                }
                return FPrinterIndex;
            }
            set { FPrinterIndex = value; }
        }
        private uint FHandle;
        /// <summary>The printer's device context.</summary>
        public uint Handle { get { if (FHandle == 0) FHandle = global::Borland.Vcl.Windows.Unit.CreateCompatibleDC(0); return FHandle; } }
    }

    public static partial class Unit
    {
        private static TPrinter FPrinter;
        /// <summary>The global printer object.</summary>
        public static TPrinter Printer() { if (FPrinter == null) FPrinter = new TPrinter(); return FPrinter; }
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
