/*
 * Static class whose type initializer only calls uw, a method with an empty body.
 */
using Borland.Vcl;

using ZALNETOR.Vcl;

namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORGenericList
    {
        static ZALNETORGenericList()
        {
            uw();
        }

        public static void uw()
        {
        }
    }
}
