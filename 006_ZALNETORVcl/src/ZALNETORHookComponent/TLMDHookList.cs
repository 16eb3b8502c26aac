/*
 * Keeps the list of TCtlHook holders and a hidden window whose WndProc receives bookkeeping
 * messages, each carrying a TCtlHook passed as a GCHandle pointer in LParam. Message 1139 drops a
 * holder that has no hooks and frees the whole list once no holders remain. Message 1140 asks a
 * holder to recreate its hook. Holders removed from FCtlHooks are freed by the list's OnDelete
 * handler, and GetCtlHook finds the holder for a control by linear search.
 */
using Borland.Delphi.System;
using Borland.Vcl;
using Borland.Vcl.Controls;
using Borland.Vcl.Forms;
using Borland.Vcl.Messages;
using Borland.Vcl.StdCtrls;
using Borland.Vcl.SysUtils;
using Borland.Vcl.WinUtils;
using ZALNETOR.Vcl.ZALNETORObjectList;
using System;
using System.Runtime.InteropServices;

namespace ZALNETOR.Vcl.ZALNETORHookComponent
{
    internal partial class TLMDHookList : IDisposable
    {
        private int FHandle;
        protected bool Disposed_;

        private void OnCtlHookDelete(object Sender, ref object Item)
        {
            // FreeAndNil needs a ref variable of its own, so the item goes through a local and the
            // cleared reference is written back to the caller.
            object Temp = Item;
            Borland.Vcl.SysUtils.Unit.FreeAndNil(ref Temp);
            Item = Temp;
        }

        protected void WndProc(ref TMessage Message)
        {
            TCtlHook Hook;

            try
            {
                if (Message.Msg == 1139)
                {
                    Hook = GCHandle.FromIntPtr((IntPtr)Message.LParam).Target as TCtlHook;

                    // Remove the hook holder if there are no hooks
                    if (Hook.FHooks.Count == 0)
                    {
                        FCtlHooks.Remove(Hook);
                    }

                    // Free the hook holder if there are no hook holders
                    if (FCtlHooks.Count == 0)
                    {
                        // Releases this list and its window, then clears the shared HookList so
                        // nothing later reaches the freed instance.
                        Free();
                        Unit.HookList = null;
                    }
                }
                else if (Message.Msg == 1140)
                {
                    Hook = GCHandle.FromIntPtr((IntPtr)Message.LParam).Target as TCtlHook;
                    
                    // Safe-call hook recreate as multiply messages may be comming but the hook can be reaped already
                    try
                    {
                        Hook.RecreateHook();
                    }
                    catch
                    {
                    }
                        
                }
                else if (Message.Msg == Borland.Vcl.Messages.Unit.WM_QUERYENDSESSION)
                {
                    // Answering 1 lets the session end; this window never blocks shutdown.
                    Message.Result = (IntPtr)1;
                }
                else
                {
                    // Dispatch takes the message as a ref object, so it is passed as an object
                    // reference and read back afterwards to keep any reply a handler set.
                    object MsgObj = Message;
                    Dispatch(ref MsgObj);
                    Message = MsgObj as TMessage;
                }
            }
            catch
            {
                // Exceptions from any branch go to the application's handler instead of leaving
                // the window procedure.
                Borland.Vcl.Forms.Unit.Application.HandleException(this);
            }
        }

        protected internal TCtlHook GetCtlHook(TControl AControl)
        {
            int J;
            TCtlHook Result = null;
            int l;
            // Returns the first holder whose FControl equals AControl, or null when none matches.
            for (J = 0, l = FCtlHooks.Count - 1; J <= l; ++J)
            {
                if (object.Equals((FCtlHooks[J] as TCtlHook).FControl, AControl))
                {
                    Result = FCtlHooks[J] as TCtlHook;
                    break;
                }
            }
            return Result;
        }

        protected internal TLMDHookList()
        {
            FCtlHooks = new TLMDObjectList();
            FCtlHooks.OnDelete += OnCtlHookDelete;
            FHandle = (int)Borland.Vcl.WinUtils.Unit.AllocateHWnd(WndProc);
        }

        protected virtual void Destroy()
        {
            // Disposed_ makes repeat calls a no-op; the window is released only when a handle was
            // allocated.
            if (!Disposed_)
            {
                FCtlHooks.Free();
                if (FHandle != 0)
                    Borland.Vcl.WinUtils.Unit.DeallocateHWnd(FHandle);
                FHandle = 0;
                Disposed_ = true;
            }
        }

        void IDisposable.Dispose()
        {
            Destroy();
        }

        public void Free()
        {
            TObjectHelper.Free(this);
        }

        public void Dispatch(ref object Message)
        {
            TObjectHelper.Dispatch(this, ref Message);
        }
    }
}
