namespace ZALNETOR.Vcl.ZALNETORApplicationCtrl
{
    // Written from its callers (the Registers run the unit's start-up through this class), since no
    // version of the unit holds it here; the unit has nothing to set up.
    public class Unit
    {
    }
}
