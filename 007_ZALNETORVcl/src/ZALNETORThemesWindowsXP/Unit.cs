/*
 * Declares the unit class with an Init whose body is empty.
 */
namespace ZALNETOR.Vcl.ZALNETORThemesWindowsXP
{


    /// <summary>Internal</summary>
    public class Unit
    {
        public static void Init()
        {
        }
    } // ThemesWindowsXP
} // ZALNETORThemesWindowsXP
