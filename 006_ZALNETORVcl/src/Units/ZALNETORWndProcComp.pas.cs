/*
 * Holds only a static constructor that calls an empty initialization method; the class cannot be
 * instantiated.
 */
namespace ZALNETOR.Vcl.Units
{
    public sealed class ZALNETORWndProcComponent
    {
        private ZALNETORWndProcComponent()
        {
        }

        static ZALNETORWndProcComponent()
        {
            ZALNETORWndProcComponent.InitializeWndProc();
        }

        public static void InitializeWndProc()
        {
        }
    }
}
