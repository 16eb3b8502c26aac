/*
 * Holds one shared theme manager that is created on first request and freed at finalization, along
 * with a table of theme class names. The static constructor forces several other units' static
 * constructors to run. It then passes Finalization to Borland.Delphi.System.Unit as a
 * _FinalizeHandler and calls ReservedHook.
 */
using System;
using System.Runtime.CompilerServices;

namespace ZALNETOR.Vcl.Units
{
    /// <summary>
    /// LMDXPThemeManager - XP theme manager unit
    /// </summary>
    public sealed partial class LMDXPThemeManager
    {
        /// <summary>
        /// Theme class names
        /// </summary>
        internal static string[] TLMDThemedItemName = new string[] { "BUTTON", "CLOCK", "COMBOBOX", "EDIT", "EXPLORERBAR", "HEADER",
																     "LISTVIEW", "MENU", "PAGE", "PROGRESS", "REBAR", "SCROLLBAR", "SPIN", "STARTPANEL", "STATUS", 
                                                                 "TAB", "TASKBAND", "TASKBAR", "TOOLBAR", "TOOLTIP", "TRACKBAR", "TRAYNOTIFY", "TREEVIEW", "WINDOW", "GLOBALS" };

        private sealed class ThemeHandleCache
        {
            // The current theme
            private TLMDThemedItem TLMDThemedItem;
            // Theme handles
            private nint[] TLMDThemeHandles;
        } /* ThemeHandleCache */
        /// <summary>
        /// ZALNETORThemeService - the theme manager
        /// </summary>
        public static TLMDXPThemeManager ZALNETORThemeService()
        {
            TLMDXPThemeManager Result;
            // The first call builds the manager, and every later call returns that same instance
            // from XPThemeManager.
            if (XPThemeManager == null)
            {
                // The manager is built with a null argument, so it is not given an owner here.
                XPThemeManager = new TLMDXPThemeManager(null);
            }
            Result = XPThemeManager;
            return Result;
        }

        /// <summary>
        /// Finalization procedure.
        /// </summary> 
        public static void Finalization()
        {
            // This goes through ZALNETORThemeService, so if no manager exists yet, one is built
            // just to be freed.
            ZALNETORThemeService().Free();
        }
        //--------------------------------------------------------------------------------------
        // @@@@@@ Initialization/Finalization routines @@@@@@
        //--------------------------------------------------------------------------------------
        static LMDXPThemeManager()
        {
            // Starts with no manager so the first ZALNETORThemeService call builds it.
            XPThemeManager = null;
            // Runs each listed type's static constructor, in this order, before Finalization is
            // handed over below. This makes sure those units are initialized first.
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Delphi.System.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Units.Windows).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Controls.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Messages.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Classes.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.Forms.Unit).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(LMDXPStyles).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORCustomComponent).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETORClass).TypeHandle);
            RuntimeHelpers.RunClassConstructor(typeof(Borland.Vcl.WinUtils.Unit).TypeHandle);
            // Wraps Finalization in a _FinalizeHandler delegate and passes it to
            // Borland.Delphi.System.Unit.
            Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new Borland.Delphi.System._FinalizeHandler(Finalization));
            ReservedHook();
        } //* initialization * 
        /// <summary>
        /// This method is empty, and the static constructor calls it last.
        /// </summary>
        public static void ReservedHook()
        {
        }
    } /* LMDXPThemeManager */
} /* namespace */
