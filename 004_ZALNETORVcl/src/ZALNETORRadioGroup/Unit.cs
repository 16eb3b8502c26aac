/*
 * The static constructor runs the empty InitializeRadioGroup once, on first use, and no state is
 * kept.
 */
using static ZALNETOR.Vcl.ZALNETORCustomRadioGroup.Unit;
using static ZALNETOR.Vcl.ZALNETORRadioGroup.Unit;

namespace ZALNETOR.Vcl.ZALNETORRadioGroup;

public sealed class Unit
{
    static Unit()
    {
        InitializeRadioGroup();
    }
    public static void InitializeRadioGroup()
    {
    }
}
