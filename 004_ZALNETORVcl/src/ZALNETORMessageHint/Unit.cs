/*
 * The static constructor calls InitializeMessageHint the first time the class is used. The method
 * body is empty, so nothing is set up.
 */
using static ZALNETOR.Vcl.ZALNETORCustomShapeHint.Unit;
using static Borland.Vcl.Controls.Unit;
using static ZALNETOR.Vcl.ZALNETORShapeHint.Unit;
using static ZALNETOR.Vcl.ZALNETOR3DCaption.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomHint.Unit;
using static Borland.Vcl.Types.Unit;
using static Borland.Vcl.Classes.Unit;
using static ZALNETOR.Vcl.ZALNETORMessageHint.Unit;

namespace ZALNETOR.Vcl.ZALNETORMessageHint;

public sealed class Unit
{
    static Unit()
    {
        InitializeMessageHint();
    }
    public static void InitializeMessageHint()
    {
    }
}
