/*
 * The static constructor calls InitializePointList on first use. That method is empty, so no state
 * is set.
 */
using static ZALNETOR.Vcl.ZALNETORPointList.Unit;
using static Borland.Vcl.Windows.Unit;
using static ZALNETOR.Vcl.ZALNETORProcs.Unit;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.Classes.Unit;

namespace ZALNETOR.Vcl.ZALNETORPointList;

public sealed class Unit
{
    static Unit()
    {
        InitializePointList();
    }
    public static void InitializePointList()
    {
    }
}
