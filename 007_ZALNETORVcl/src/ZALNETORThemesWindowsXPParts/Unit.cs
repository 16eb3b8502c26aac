/*
 * Contains only an Init method, and that method does nothing.
 */
namespace ZALNETOR.Vcl.ZALNETORThemesWindowsXPParts
{

    /// <summary>Internal</summary>
    public class Unit
    {
        public static void Init()
        {
        }
    } // Unit
} // ZALNETORThemesWindowsXPParts
