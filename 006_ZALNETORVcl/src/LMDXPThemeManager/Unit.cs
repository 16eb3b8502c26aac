/*
 * Keeps one shared theme manager, which ZALNETORThemeService creates on the first request and
 * Finalization frees when the program exits. The static constructor first initializes the units
 * this one depends on. It then fills the table of 25 theme item names, clears the shared instance
 * and registers Finalization as an exit procedure.
 */
namespace ZALNETOR.Vcl.LMDXPThemeManager;

using Borland.Delphi;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;
using Borland.Vcl.Classes;
using Borland.Vcl.Graphics;
using Borland.Vcl.Forms;
using Borland.Vcl.Windows;
using ZALNETOR.Vcl.LMDXPStyles;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using ZALNETOR.Vcl.ZALNETORClass;
using Borland.Vcl.WinUtils;

#pragma warning disable 1717, 1718

#nullable disable

public partial class Unit
{
    public static TLMDXPThemeManager XPThemeManager;

    internal static string[] TLMDThemedItemName;
    static Unit()
    {
        Borland.Delphi.System.Unit._Initialization();
        Borland.Vcl.Windows.Unit._Initialization();
        Borland.Vcl.Controls.Unit._Initialization();
        Borland.Vcl.Messages.Unit._Initialization();
        Borland.Vcl.Classes.Unit._Initialization();
        Borland.Vcl.Forms.Unit._Initialization();
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.LMDXPStyles.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORCustomComponent.Unit).TypeHandle);
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.ZALNETORClass.Unit).TypeHandle);
        Borland.Vcl.WinUtils.Unit._Initialization();
        // Registering this handler ties the release of the shared manager to program shutdown
        // rather than to any caller.
        Borland.Delphi.System.Unit._AddExitProc(new Borland.Delphi.System._FinalizeHandler(Finalization));

        // Holds 25 names, with BUTTON at index 0 and GLOBALS at index 24.
        TLMDThemedItemName = new string[25] {"BUTTON", "CLOCK", "COMBOBOX", "EDIT", "EXPLORERBAR", "HEADER", "LISTVIEW", "MENU", "PAGE", "PROGRESS", "REBAR", "SCROLLBAR", "SPIN", "STARTPANEL", "STATUS", "TAB", "TASKBAND", "TASKBAR", "TOOLBAR", "TOOLTIP", "TRACKBAR", "TRAYNOTIFY", "TREEVIEW", "WINDOW", "GLOBALS"};
        XPThemeManager = null;
        _Initialization();
    }

    /// <summary>
    /// The first call creates the manager with a null owner, and every later call returns that same
    /// instance.
    /// </summary>
    public static TLMDXPThemeManager ZALNETORThemeService()
    {
        if ((object)XPThemeManager == null)
        {
            XPThemeManager = new TLMDXPThemeManager(null);
        }
        return XPThemeManager;
    }

    public static void Finalization()
    {
        try
        {
            // Because this goes through the accessor, a manager is created and then freed even if
            // none was ever requested.
            ZALNETORThemeService().Free();
        }
        finally
        {
        }
    }

    public static void _Initialization()
    {
    }
}
