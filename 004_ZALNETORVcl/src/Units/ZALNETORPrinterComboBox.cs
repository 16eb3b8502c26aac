/*
 * Sets up the static dependencies of the printer combo box types. The static constructor asks the
 * runtime to initialize the Windows, messaging, controls, graphics, printer, utility and themed
 * combo box units one after another, so any static state they hold is ready before this class is
 * used. It finishes by calling aew, whose body is empty. The nested TypeRefs class declares fields
 * of TLMDPrinterCBOption, TLMDPrinterCBOptions and TLMDPrinterComboBox, which ties those three
 * types to this unit.
 */
using Borland.Delphi;
using ZALNETOR.Vcl;
using ZALNETOR.Vcl.Units;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORPrinterComboBox
    {
        static ZALNETORPrinterComboBox()
        {
          // Asking for this class's own constructor while it is running on the same thread returns
          // at once, so the dependency calls below are what do the work.
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORPrinterComboBox).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Delphi.System.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Units.Windows).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Messages.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Classes.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Controls.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.StdCtrls.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Graphics.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORCustomComboBox).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORTypes).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORThemedComboBox).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Menus.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.WinUtils.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.SysUtils.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Printers.Unit).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORBase).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (ZALNETORUtils).TypeHandle);
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (Borland.Vcl.Types.Unit).TypeHandle);
          ZALNETORPrinterComboBox.aew();
        }

        /// <summary>
        /// Has no body; any outside call to it triggers the static constructor first if the class
        /// is not yet initialized.
        /// </summary>
        public static void aew()
        {
        }

        private static class TypeRefs
        {
          private static TLMDPrinterCBOption TLMDPrinterCBOption;
          private static TLMDPrinterCBOptions TLMDPrinterCBOptions;
          private static TLMDPrinterComboBox TLMDPrinterComboBox;
        }
    }
}
