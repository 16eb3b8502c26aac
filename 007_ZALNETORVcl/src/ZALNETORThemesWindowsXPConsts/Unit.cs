/*
 * Exposes an Init entry point that sets nothing up.
 */
namespace ZALNETOR.Vcl.ZALNETORThemesWindowsXPConsts
{

    /// <summary>Internal</summary>
    public class Unit
    {
        public static void Init()
        {
        }
    } // Unit
} // ZALNETORThemesWindowsXPConsts
