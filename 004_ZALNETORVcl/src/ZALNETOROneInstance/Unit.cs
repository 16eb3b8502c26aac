/*
 * Keeps a single byte counter that the static constructor sets to zero through
 * ResetInstanceCounter, which code can call again to start over.
 */
using static Borland.Vcl.SysUtils.Unit;
using static ZALNETOR.Vcl.ZALNETORUtils.Unit;
using static Borland.Vcl.Dialogs.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomComponent.Unit;
using static ZALNETOR.Vcl.ZALNETOROneInstance.Unit;
using static ZALNETOR.Vcl.ZALNETORProcs.Unit;
using static ZALNETOR.Vcl.ZALNETORConst.Unit;
using static ZALNETOR.Vcl.ZALNETORClass.Unit;
using static ZALNETOR.Vcl.ZALNETORTypes.Unit;
using static Borland.Vcl.Forms.Unit;
using static Borland.Vcl.Classes.Unit;

namespace ZALNETOR.Vcl.ZALNETOROneInstance;

public sealed class Unit
{
    /// <summary>
    /// As a byte, the counter holds only values from 0 to 255, and internal limits access to this
    /// assembly.
    /// </summary>
    internal static byte ZALNETORInstanceCounter = 0;
    static Unit()
    {
        ResetInstanceCounter();
    }
    public static void ResetInstanceCounter() => ZALNETORInstanceCounter = 0;
}
