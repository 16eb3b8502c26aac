///<exclude />
namespace ZALNETOR.Vcl.ZALNETORThemes
{
    using Borland.Vcl.Windows;
    using Borland.Delphi.System;
    using Borland.Vcl.Classes;
    using Borland.Vcl.Graphics;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Messages;
    using Borland.Vcl.WinUtils;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Forms;
    using ZALNETOR.Vcl.ZALNETORSysIn;
    using ZALNETOR.Vcl.ZALNETORStrings;

    using ZALNETOR.Vcl.ZALNETORTypes;

    /// <summary>Internal</summary>
    public class Unit
    {
        /// <summary>Internal</summary>
        public const byte cSpecialColorArraySize = 30;

        /// <summary>Internal</summary>
        public static bool ZALNETORNativeThemeEngine = false;

        /// <summary>Internal</summary>
        public static TLMDThemeEngine ZALNETORThemeEngine = null;

        /// <summary>
        /// Frees the global engine and then sets the field to null, so later reads see null instead
        /// of a freed object.
        /// </summary>
        public static void Finalization()
        {
            try
            {
                ZALNETORThemeEngine.Free();
                ZALNETORThemeEngine = null;
            }
            finally
            {
            }
        }

        public static void Init()
        {
            // create globlal theme engine
            ZALNETORThemeEngine = null;
            // The engine is created with a null owner, so no component frees it, and releasing it
            // falls to Finalization.
            ZALNETORThemeEngine = new TLMDThemeEngine(null);
        }

    }
} // namespace ZALNETOR.Vcl.ZALNETORThemes
