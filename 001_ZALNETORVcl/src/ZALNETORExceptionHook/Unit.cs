/*
 * Holds only a class constructor that makes the Delphi system unit initialize first.
 */
#pragma warning disable 1591
namespace ZALNETOR.Vcl.ZALNETORExceptionHook
{
    

    public class Unit
    {
        static Unit() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
    }
}
#pragma warning restore 1591
