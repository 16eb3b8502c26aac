/*
 * The static constructor calls the empty InitializeProgress on first use, so loading the class
 * sets nothing.
 */
using static ZALNETOR.Vcl.ZALNETORCustomProgress.Unit;
using static ZALNETOR.Vcl.ZALNETORTypes.Unit;
using static ZALNETOR.Vcl.ZALNETORBaseMeter.Unit;
using static ZALNETOR.Vcl.ZALNETORProgress.Unit;

namespace ZALNETOR.Vcl.ZALNETORProgress;

public sealed class Unit
{
    static Unit()
    {
        InitializeProgress();
    }
    public static void InitializeProgress()
    {
    }
}
