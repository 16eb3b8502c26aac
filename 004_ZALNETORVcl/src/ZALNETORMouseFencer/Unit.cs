/*
 * InitializeMouseFencer is empty, so the static constructor that calls it on first access does
 * nothing, and neither does any later public call.
 */
using static Borland.Vcl.Windows.Unit;
using static ZALNETOR.Vcl.ZALNETORMouseBaseCtrl.Unit;
using static ZALNETOR.Vcl.ZALNETORWndProcComponent.Unit;
using static Borland.Vcl.Messages.Unit;
using static Borland.Vcl.Types.Unit;
using static ZALNETOR.Vcl.ZALNETORMouseFencer.Unit;
using static Borland.Vcl.Classes.Unit;

namespace ZALNETOR.Vcl.ZALNETORMouseFencer;

public sealed class Unit
{
    static Unit()
    {
        InitializeMouseFencer();
    }
    public static void InitializeMouseFencer()
    {
    }
}
