///<exclude />

namespace ZALNETOR.Vcl.ZALNETORTaskDlg
{
    using System;
    using Borland.Delphi.System;
    using Borland.Vcl.Controls;
    using Borland.Vcl.Windows;
    using Borland.Vcl.WinUtils;
    using Borland.Vcl.Graphics;
    using System.Runtime.InteropServices;
    using Borland.Delphi;
    using Borland.Vcl;
    using Borland.Vcl.Classes;
    using Borland.Vcl.SysUtils;
    using Borland.Vcl.Messages;
    using ZALNETOR.Vcl.ZALNETORTypes;

    public class Unit
    {

        /// <summary>
        /// The callback reads dwRefData as an index into this list, so a dialog's position must
        /// stay fixed while its window is running.
        /// </summary>
        internal static TList LTaskDialogList;

        /// <summary>
        /// Native task dialog callback. It finds the instance from dwRefData, routes the
        /// notification code in Msg (0 to 10) to the matching Trigger method and returns an int
        /// result.
        /// </summary>
        [return: Borland.Vcl.Windows.HRESULT]
        internal static int ZALNETORTaskDialogProc([Borland.Vcl.Windows.HWND] uint hwndDlg, uint Msg, int wp, int lp, IntPtr dwRefData)
        {
            TLMDTaskDialog LTaskInst;
            // The unchecked cast makes this a negative int. It is returned only when the list slot
            // holds no TLMDTaskDialog.
            int Result = unchecked((int)2147500037);
            // The `as` cast yields null when the slot holds any other kind of object, and that
            // null skips all handling.
            LTaskInst = LTaskDialogList[((int)(IntPtr)dwRefData)] as TLMDTaskDialog;
            if (LTaskInst != null)
            {
                // The handle is stored before any Trigger call, so each handler sees the window
                // that raised the notification.
                LTaskInst.Handle = (int)hwndDlg;
                switch (Msg)
                {
                    //Created
                    case 0:
                        LTaskInst.TriggerCreated();
                        break;
                    //Navigation
                    case 1:
                        LTaskInst.TriggerNavigated();
                        break;
                    //ButtonClick
                    case 2:
                        // The handler's bool becomes 1 or 0 and is returned at once, bypassing the
                        // shared 0 return below.
                        Result = LTaskInst.TriggerButtonClicked(wp) ? 1 : 0;
                        return Result;
                    //HyperlinkClick
                    case 3:
                        // lp points to a UTF-16 string, which is copied into a managed string
                        // before the handler runs.
                        LTaskInst.TriggerHyperlink(Marshal.PtrToStringUni((IntPtr)lp));
                        break;
                    //Timer
                    case 4:
                        // wp is passed on as unsigned, and the result is 1 when GetResetTimer
                        // reports true, otherwise 0.
                        LTaskInst.TriggerTimer((uint)wp);
                        Result = LTaskInst.GetResetTimer() ? 1 : 0;
                        return Result;
                    //Destroyed
                    case 5:
                        LTaskInst.TriggerDestroyed();
                        break;
                    //RadioButtonClicked
                    case 6:
                        LTaskInst.TriggerRadionButtonClicked(wp);
                        break;
                    //DialogConstructed
                    case 7:
                        LTaskInst.TriggerDialogConstructed();
                        break;
                    //VerificationClicked
                    case 8:
                        // Only a wp of exactly 1 counts as true here, while the expando case
                        // treats any nonzero wp as true.
                        LTaskInst.TriggerVerificationClicked(wp == 1);
                        break;
                    //Help
                    case 9:
                        LTaskInst.TriggerHelp();
                        break;
                    //ExpandoButtonCliked
                    case 10:
                        LTaskInst.TriggerExpandoButtonCliked(wp != 0);
                        break;
                }
                // Every code other than 2 and 4, including unlisted ones, returns 0 once an
                // instance was found.
                return 0;
            }
            return Result;
        }

        /// <summary>
        /// Frees the list through a local object variable, because FreeAndNil takes an object by
        /// ref. The null it leaves is then copied back into the field.
        /// </summary>
        public static void Finalization()
        {
            try
            {
                {
                    object list = LTaskDialogList;
                    Borland.Vcl.SysUtils.Unit.FreeAndNil(ref list);
                    LTaskDialogList = list as TList;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// The list must exist before any callback runs, because ZALNETORTaskDialogProc indexes it
        /// without a null check.
        /// </summary>
        public static void Init()
        {
            LTaskDialogList = new TList();
        }

        /// <summary>
        /// The unit's start: Init makes the list and Finalization is registered to free it (no copy
        /// runs them; written as the other units start).
        /// </summary>
        static Unit()
        {
            // The static constructor runs once before Unit is first used. It registers
            // Finalization and then creates the list that the callback needs.
            Borland.Delphi.System.Unit.AddFinalization(new Borland.Delphi.System._FinalizeHandler(Finalization));
            Init();
        }

    }
}
