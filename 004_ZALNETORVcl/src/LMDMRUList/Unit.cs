/*
 * The static constructor calls InitializeMRUList before the class is first used. That method has
 * an empty body, so the call changes no state.
 */
using static ZALNETOR.Vcl.ZALNETORBaseGraphicButton.Unit;
using static Borland.Vcl.Menus.Unit;
using static Borland.Vcl.Controls.Unit;
using static ZALNETOR.Vcl.ZALNETORBaseMRUList.Unit;
using static ZALNETOR.Vcl.LMDMRUList.Unit;
using static ZALNETOR.Vcl.ZALNETORCustomIniComponent.Unit;
using static Borland.Vcl.Classes.Unit;

namespace ZALNETOR.Vcl.LMDMRUList;

public sealed class Unit
{
    static Unit()
    {
        InitializeMRUList();
    }
    public static void InitializeMRUList()
    {
    }
}
