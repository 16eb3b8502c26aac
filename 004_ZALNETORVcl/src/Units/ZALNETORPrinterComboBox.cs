using Borland.Delphi.Units;
using Borland.Delphi;
using Borland.Vcl.Units;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// Start-up hook for the printer combo box unit. It pulls in both the standard controls unit
    /// and the printer support unit.
    /// </summary>
    public sealed class ZALNETORPrinterComboBox
    {
        static ZALNETORPrinterComboBox()
        {
          // A same-thread request for the constructor that is already running returns immediately,
          // so this is not a loop.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORPrinterComboBox).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.Units.System).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Windows).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Messages).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Classes).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Controls).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.StdCtrls).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Graphics).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomComboBox).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORThemedComboBox).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Menus).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.WinUtils).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.SysUtils).TypeHandle);
          // The printer unit is set up before the library base and utility units below. If one of
          // those reads printer state while initialising, that state is already in place.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Printers).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBase).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORUtils).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Types).TypeHandle);
          // Reached only after all seventeen units above have finished initialising.
          ZALNETORPrinterComboBox.aew();
        }

        public static void aew()
        {
        }

        /// <summary>
        /// Holds one field for each of the three types listed. None of them is assigned.
        /// </summary>
        private static class TypeRefs
        {
          private static TLMDPrinterCBOption TLMDPrinterCBOption;
          private static TLMDPrinterCBOptions TLMDPrinterCBOptions;
          private static TLMDPrinterComboBox TLMDPrinterComboBox;
        }
    }
}
