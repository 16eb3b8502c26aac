/*
 * On first use, the static constructor calls InitializeScrollBox, whose empty body leaves no state
 * behind.
 */
using static Borland.Vcl.Classes.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomScrollBox.Unit;
using static ZALNETOR.Vcl.ZALNETORScrollBox.Unit;

namespace ZALNETOR.Vcl.ZALNETORScrollBox;

public sealed class Unit
{
    static Unit()
    {
        InitializeScrollBox();
    }
    public static void InitializeScrollBox()
    {
    }
}
