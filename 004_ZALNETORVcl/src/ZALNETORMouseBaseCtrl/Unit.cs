/*
 * The static constructor invokes InitializeMouseBaseCtrl when the class is first touched. The
 * method is empty, so neither that call nor a later public call changes any state.
 */
using static Borland.Vcl.Windows.Unit;
using static ZALNETOR.Vcl.ZALNETORTypes.Unit;
using static Borland.Vcl.StdCtrls.Unit;
using static ZALNETOR.Vcl.ZALNETORWndProcComponent.Unit;
using static ZALNETOR.Vcl.ZALNETORMouseBaseCtrl.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomComponent.Unit;
using static Borland.Vcl.Types.Unit;

namespace ZALNETOR.Vcl.ZALNETORMouseBaseCtrl;

public sealed class Unit
{
    static Unit()
    {
        InitializeMouseBaseCtrl();
    }
    public static void InitializeMouseBaseCtrl()
    {
    }
}
