/*
 * Declares an empty sealed class with no members or behavior.
 */
namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORBevel
    {
    }
}
