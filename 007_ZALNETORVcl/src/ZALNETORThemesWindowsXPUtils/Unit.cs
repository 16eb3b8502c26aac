/*
 * Declares an Init for this unit that has no statements.
 */
namespace ZALNETOR.Vcl.ZALNETORThemesWindowsXPUtils
{

    /// <summary>Internal</summary>
    public class Unit
    {
        public static void Init()
        {
        }
    } // Unit
} // ZALNETORThemesWindowsXPUtils
