/*
 * InitializeProgressFill, run by the static constructor when the class is first touched, has an
 * empty body and sets nothing.
 */
using static ZALNETOR.Vcl.ZALNETORTypes.Unit;
using static ZALNETOR.Vcl.ZALNETORBaseMeter.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomProgressFill.Unit;
using static ZALNETOR.Vcl.ZALNETORProgressFill.Unit;

namespace ZALNETOR.Vcl.ZALNETORProgressFill;

public sealed class Unit
{
    static Unit()
    {
        InitializeProgressFill();
    }
    public static void InitializeProgressFill()
    {
    }
}
