/*
 * Provides the unit's Init, which leaves everything as it is.
 */
namespace ZALNETOR.Vcl.ZALNETORThemesWindowsXPTypes
{

    /// <summary>Internal</summary>
    public class Unit
    {
        public static void Init()
        {
        }
    } // Unit
} // ZALNETORThemesWindowsXPTypes
