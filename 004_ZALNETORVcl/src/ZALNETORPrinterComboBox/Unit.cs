/*
 * Calls InitializePrinterComboBox from the static constructor the first time the class is used.
 * The method is empty, so no state is touched.
 */
using static ZALNETOR.Vcl.ZALNETORThemedComboBox.Unit;
using static ZALNETOR.Vcl.ZALNETORBase.Unit;
using static ZALNETOR.Vcl.ZALNETORUtils.Unit;
using static Borland.Vcl.Windows.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomComboBox.Unit;
using static Borland.Vcl.WinUtils.Unit;
using static Borland.Vcl.StdCtrls.Unit;
using static Borland.Vcl.Messages.Unit;
using static ZALNETOR.Vcl.ZALNETORTypes.Unit;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.SysUtils.Unit;
using static Borland.Vcl.Printers.Unit;
using static Borland.Vcl.Graphics.Unit;
using static ZALNETOR.Vcl.ZALNETORPrinterComboBox.Unit;
using static Borland.Vcl.Classes.Unit;
using static Borland.Vcl.Controls.Unit;
using static Borland.Vcl.Menus.Unit;

namespace ZALNETOR.Vcl.ZALNETORPrinterComboBox;

public sealed class Unit
{
    static Unit()
    {
        InitializePrinterComboBox();
    }
    /// <summary>
    /// The method is public and has no body, so a direct call after the static constructor has run
    /// does nothing and returns at once.
    /// </summary>
    public static void InitializePrinterComboBox()
    {
    }
}
