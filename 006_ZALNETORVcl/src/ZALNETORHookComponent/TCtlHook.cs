using System.Collections.Generic;
using Borland.Delphi.System;
using Borland.Vcl.Controls;
using Borland.Vcl.Messages;

namespace ZALNETOR.Vcl.ZALNETORHookComponent
{
    // No copy has TCtlHook's body (only its class reference, in ZALNETORHookComponent.ClassRefs.cs); written from
    // its callers: TLMDCustomHookComponent.SetActive (Create, FControl, AddHook, RemoveHook) and
    // TLMDHookList (FControl, FHooks.Count, RecreateHook, freed when deleted from the list).

    /// <summary>
    /// One per hooked control: takes over the control's WindowProc and lets every hook component on that
    /// control see each message before (TriggerBeforeProcessEvent, which may mark it handled) and after
    /// the control's own processing.
    /// </summary>
    internal partial class TCtlHook
    {
        internal TControl FControl;
        internal readonly List<TLMDCustomHookComponent> FHooks = new List<TLMDCustomHookComponent>();
        private TWndMethod FOldWndProc;
        private TWndMethod FNewWndProc;
        protected internal bool Disposed_;

        public TCtlHook() { }

        internal void AddHook(TLMDCustomHookComponent AHook)
        {
            if (!FHooks.Contains(AHook)) FHooks.Add(AHook);
            if (FNewWndProc == null) RecreateHook();
        }

        /// <summary>
        /// Takes a hook component off; with none left the control's own WindowProc is put back and the
        /// holder leaves the list (as the list's reap message does), the list itself going with its last holder.
        /// </summary>
        internal void RemoveHook(TLMDCustomHookComponent AHook)
        {
            FHooks.Remove(AHook);
            if (FHooks.Count != 0) return;
            Unhook();
            TLMDHookList list = Unit.HookList;
            if (list != null)
            {
                list.FCtlHooks.Remove(this);
                if (list.FCtlHooks.Count == 0)
                {
                    list.Free();
                    Unit.HookList = null;
                }
            }
        }

        /// <summary>Puts the hook on the control's WindowProc (again, if something replaced it since).</summary>
        internal void RecreateHook()
        {
            if (FControl == null) return;
            if (FNewWndProc != null && (object)FControl.WindowProc == (object)FNewWndProc) return;
            FOldWndProc = FControl.WindowProc;
            FNewWndProc = HookWndProc;
            FControl.WindowProc = FNewWndProc;
        }

        private void Unhook()
        {
            if (FControl != null && FNewWndProc != null && (object)FControl.WindowProc == (object)FNewWndProc)
                FControl.WindowProc = FOldWndProc;
            FNewWndProc = null;
            FOldWndProc = null;
        }

        private void HookWndProc(ref TMessage Message)
        {
            bool handled = false;
            TLMDCustomHookComponent[] hooks = FHooks.ToArray();
            foreach (TLMDCustomHookComponent hook in hooks)
                if (hook.Enabled) hook.TriggerBeforeProcessEvent(ref Message, ref handled);
            if (!handled && FOldWndProc != null)
                FOldWndProc(ref Message);
            foreach (TLMDCustomHookComponent hook in hooks)
                if (hook.Enabled) hook.TriggerAfterProcessEvent(ref Message, ref handled);
        }

        public virtual void Dispose()
        {
            if (Disposed_) return;
            Unhook();
            FHooks.Clear();
            Disposed_ = true;
        }

        public void Free() { TObjectHelper.Free(this); }
    }
}

namespace ZALNETOR.Vcl.ZALNETORHookComponent
{
    // The fields the decompiled classes use but do not declare.
    public partial class TLMDCustomHookComponent
    {
        internal TControl FControl;
        internal bool FActive;
        internal bool FDesignActive;
        internal bool FEnabled;
        internal TLMDHookEvent FOnBeforeProcess;
        internal TLMDHookEvent FOnAfterProcess;
    }

    public partial class TLMDHookComponent
    {
        internal TLMDHookEvent FOnMessage;
    }

    internal partial class TLMDHookList
    {
        /// <summary>The hook holders, one per hooked control; deleting one frees it.</summary>
        internal ZALNETOR.Vcl.ZALNETORObjectList.TLMDObjectList FCtlHooks;
    }
}
