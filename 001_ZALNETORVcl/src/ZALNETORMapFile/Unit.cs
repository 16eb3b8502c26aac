/*
 * Only forces the Delphi system unit's class constructor to run before this one.
 */
#pragma warning disable 1591
namespace ZALNETOR.Vcl.ZALNETORMapFile
{

    public class Unit
    {
        static Unit() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
    }
}
#pragma warning restore 1591
