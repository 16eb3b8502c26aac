/*
 * The static constructor calls InitializeMousePositioner when the class is first used. The method
 * has no body to run, so the class holds no state and each call returns immediately.
 */
using static Borland.Vcl.Windows.Unit;
using static ZALNETOR.Vcl.ZALNETORMouseBaseCtrl.Unit;
using static ZALNETOR.Vcl.ZALNETORWndProcComponent.Unit;
using static ZALNETOR.Vcl.ZALNETORGraph.Unit;
using static Borland.Vcl.Messages.Unit;
using static Borland.Vcl.Types.Unit;
using static ZALNETOR.Vcl.ZALNETORMousePositioner.Unit;
using static Borland.Vcl.SysUtils.Unit;
using static Borland.Vcl.Classes.Unit;

namespace ZALNETOR.Vcl.ZALNETORMousePositioner;

public sealed class Unit
{
    static Unit()
    {
        InitializeMousePositioner();
    }
    public static void InitializeMousePositioner()
    {
    }
}
