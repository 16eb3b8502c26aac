/*
 * Holds unit-wide state for the component library: one shared TLMDApplication, custom
 * control-message identifiers, a default delimiter, interval and font name, and P/Invoke
 * declarations for process-token privileges. The static constructor registers Finalization with
 * the Delphi runtime and then calls nx, so the application object exists before any static member
 * of the class is first used, and it is freed when the runtime finalizes units.
 * ZALNETORCheckForSameClass counts matching components on an owner form or data module to detect a
 * duplicate instance.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using ZALNETOR.Vcl.ZALNETORTypes;
using ZALNETOR.Vcl.ZALNETORCustomComponent;
using Borland.Delphi;
using Borland.Vcl;
using ZALNETOR.Vcl.ZALNETORSysIn;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.SysUtils;
using Borland.Vcl.Classes;
using Borland.Vcl.Messages;
using Borland.Vcl.Graphics;
using Borland.Vcl.Controls;
using Borland.Vcl.Dialogs;
using Borland.Vcl.Forms;
using Borland.Vcl.Types;
using Borland.Vcl.ExtCtrls;
using ZALNETOR.Vcl.ZALNETORProcs;
using ZALNETOR.Vcl.ZALNETORObject;
using ZALNETOR.Vcl.LMDXPStyles;
using Borland.Vcl.WinUtils;
using ZALNETOR.Vcl.LMDXPThemeManager;
using ZALNETOR.Vcl.ZALNETORIniCtrl;
using ZALNETOR.Vcl.ZALNETORUtils;
using Borland.Vcl.Registry;
using Borland.Vcl.IniFiles;
using Borland.Vcl.TypInfo;
using Borland.Vcl.Consts;
using Borland.Vcl.RTLConsts;
using Borland.Vcl.Variants;
using ZALNETOR.Vcl.ZALNETORStrings;
using ZALNETOR.Vcl.LMDRTLConst;
namespace ZALNETOR.Vcl.ZALNETORClass
{
  public partial class Unit
  {
    /// <summary>
    /// The shared application object, created when the unit starts and freed when it finishes.
    /// </summary>
    public static TLMDApplication ZALNETORApplication;

    public static char IDS_DEFAULTDELIMITER = ',';
    public const byte ZALNETOR_DEFINTERVAL = (byte) 50;
    public const ushort CM_LMDPROPCHANGE = (ushort) 45357;
    public const ushort CM_LMDCOLDESTROY = (ushort) 45358;
    public const ushort CM_DEVICECHANGE = (ushort) 45359;
    public const ushort CM_TRANSPARENTCHANGED = (ushort) 45261;
    public const ushort CM_LMDBACKCHANGED = (ushort) 45262;
    public const ushort CM_LMDAFTERENTER = (ushort) 45263;
    public const ushort CM_LMDAFTEREXIT = (ushort) 45264;
    public const ushort CM_LMDBEVELCHANGED = (ushort) 45265;
    public const ushort CM_REDOCK = (ushort) 45158;
    public const ushort CM_LMDDOCKED = (ushort) 45266;
    public const ushort CM_LMDSCROLLBOXSCROLLEVENT = (ushort) 45268;
    public const ushort CM_LMDTHEMECHANGED = (ushort) 45270;
    public const ushort CM_LMDPARENTCTLXPCHANGED = (ushort) 45272;
    public const ushort CM_LMDBOUNDLABELCHANGE = (ushort) 45273;
    public const string ZALNETOR_DEFAULTFONT = "Arial";
    public const string IDS_INTERNAL = "Internal";
    /// <summary>
    /// Fixed table of 250 flags shared across the unit; valid indexes run from 0 to 249.
    /// </summary>
    internal static bool[] TimerField = new bool[250];

    [DllImport("advapi32.dll", EntryPoint = "OpenProcessToken", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern bool OpenProcessToken(int ProcessHandle, uint DesiredAccess, out int TokenHandle);

    [DllImport("advapi32.dll", EntryPoint = "AdjustTokenPrivileges", CharSet = CharSet.Auto, SetLastError = true)]
    internal static extern LongBool AdjustTokenPrivileges(int TokenHandle, LongBool DisableAllPrivileges, [In] ref _TOKEN_PRIVILEGES NewState, uint BufferLength, out _TOKEN_PRIVILEGES PreviousState, out uint ReturnLength);

    static Unit()
    {
      // The handler is registered before nx creates the application, so Finalization relies on nx
      // having run and on the static constructor having completed.
      Borland.Delphi.System.Unit.__na72c6c8fc57917a5275fac75(new _FinalizeHandler(Unit.Finalization));
      Unit.nx();
    }

    /// <summary>
    /// Returns false when the owner is null or is not a form, or is not a data module when
    /// AllowDataModule is set, so such owners skip the check. Otherwise returns true as soon as a
    /// second instance of aClass, including subclasses, is found among the owner's components. A
    /// null aClass gives false.
    /// </summary>
    public static bool ZALNETORCheckForSameClass(Component aOwner, [TAliasType(typeof (TClass))] Borland.Delphi.System.TClass aClass, bool AllowDataModule)
    {
      bool found = false;
      int count = 0;
      // Owners that are neither forms nor, when allowed, data modules return false here before any
      // component is inspected.
      if (aOwner == null || !(aOwner is TForm) && !(AllowDataModule && aOwner is TDataModule))
        return false;
      if (aClass != null)
      {
        int last = TComponentHelper.get_ComponentCount(aOwner) - 1;
        for (int index = 0; index <= last; index++)
        {
          // IsInstanceOfType also matches subclasses. For example, with components [TButton,
          // TMyEdit, TMyEdit] and aClass TMyEdit, count goes 0, 1, 2, and the loop stops at index
          // 2.
          if (aClass.InstanceType.IsInstanceOfType(TComponentHelper.get_Components(aOwner, index)))
            ++count;
          // This is checked after every increment, so the scan stops at the second match and never
          // walks the rest of the list.
          if (count > 1)
          {
            found = true;
            break;
          }
        }
      }
      return found;
    }

    public static void Finalization()
    {
      try
      {
        // Releases the object created by nx.
        Unit.ZALNETORApplication.Free();
      }
      finally
      {
      }
    }

    public static void nx()
    {
      // The object is created with no owner, so no owner's component list frees it; Finalization
      // does.
      Unit.ZALNETORApplication = new TLMDApplication((System.ComponentModel.Component) null);
    }
  }
}
