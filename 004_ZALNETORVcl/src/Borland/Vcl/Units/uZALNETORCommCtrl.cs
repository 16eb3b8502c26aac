/*
 * Declares managed entry points into comctl32, shell32 and winmm for flat scroll bars, shell
 * execution, notification-area icons and multimedia timers, grouped in partial classes named after
 * Delphi units. Each import skips the unmanaged-code security stack walk and keeps the last Win32
 * error for Marshal.GetLastWin32Error. The nested TypeAliases classes hold private fields named
 * with other names for native structs.
 */
using System.Runtime.InteropServices;
using Borland.Vcl;
using System.Security;
using Borland.Delphi;
using Borland.Delphi.System;
using Borland.Vcl.Windows;
using Borland.Vcl.CommCtrl;
using Borland.Vcl.ShellAPI;
using Borland.Vcl.MMSystem;

namespace Borland.Vcl.Units
{
   sealed partial class CommCtrl   {
   [DllImport("comctl32.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling = true)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe static extern LongBool InitializeFlatSB([THandle] nint hWnd);

   static private class TypeAliases {
      static private tagTOOLINFOW TToolInfoW;
      static private tagTOOLINFOW TOOLINFOW;
      static private tagTCHITTESTINFO _TC_HITTESTINFO;
      static private tagTCHITTESTINFO TTCHitTestInfo;
      static private tagTCHITTESTINFO TC_HITTESTINFO;
   }
}
   sealed partial class ActiveX {
}
   sealed partial class ShellAPI   {
   /// <summary>
   /// CharSet.Auto binds to ShellExecuteW on current Windows, which matches the explicit LPWStr
   /// marshaling of FileName. Operation, Parameters and Directory are raw string pointers, so
   /// IntPtr.Zero passes a null pointer. The Win32 API treats the returned value as success only
   /// when it is greater than 32.
   /// </summary>
   [DllImport("shell32.dll", CharSet=CharSet.Auto, SetLastError=true)]
   [SuppressUnmanagedCodeSecurity]
   [return: THandle]
   internal unsafe static extern nint ShellExecute([THandle] nint hWnd, nint Operation, [MarshalAs(UnmanagedType.LPWStr)] string FileName, nint Parameters, nint Directory, int ShowCmd);
   [DllImport("shell32.dll", CharSet=CharSet.Auto, SetLastError=true)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe static extern LongBool Shell_NotifyIcon(uint dwMessage, [In] ref _NOTIFYICONDATA lpData);

   static private class TypeAliases {
      static private _NOTIFYICONDATA TNotifyIconData;
      static private _NOTIFYICONDATA NOTIFYICONDATA;
   }
}
   sealed partial class MMSystem   {
   [DllImport("winmm.dll", CharSet=CharSet.Ansi, SetLastError=true)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe static extern uint timeBeginPeriod(uint uPeriod);
   /// <summary>
   /// Each timeBeginPeriod call must be matched by a timeEndPeriod call with the same period, or
   /// the raised timer resolution stays in effect.
   /// </summary>
   [DllImport("winmm.dll", CharSet=CharSet.Ansi, SetLastError=true)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe static extern uint timeEndPeriod(uint uPeriod);
   [DllImport("winmm.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling = true)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe static extern uint timeGetDevCaps(out timecaps_tag lpTimeCaps, uint uSize);
   [DllImport("winmm.dll", CharSet=CharSet.Ansi, SetLastError=true, ExactSpelling = true)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe static extern uint timeKillEvent(uint uTimerID);
   /// <summary>
   /// lpFunction is called from a system thread. The caller must keep the delegate referenced until
   /// timeKillEvent stops the timer, or the garbage collector may collect it while the timer still
   /// fires.
   /// </summary>
   [DllImport("winmm.dll", CharSet=CharSet.Ansi, SetLastError=true)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe static extern uint timeSetEvent(uint uDelay, uint uResolution, TFNTimeCallBack lpFunction, [THandle] nint dwUser, uint uFlags);

   static private class TypeAliases {
      static private timecaps_tag TTimeCaps;
      static private timecaps_tag TIMECAPS;
   }
}
}
