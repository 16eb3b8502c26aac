/*
 * A unit class whose static constructor calls Init, whose body is empty.
 */
namespace ZALNETOR.Vcl.Units
{
    using System = global::Borland.Delphi.System.Unit;
    using Graphics = global::Borland.Vcl.Graphics.Unit;
    public sealed class LMDNImage
    {
        static LMDNImage()
        {
            Init();
        }
        public static void Init()
        {
        }
    }
}
