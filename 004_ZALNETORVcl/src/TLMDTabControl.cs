/*
 * A tab control whose tabs come from an owned string list rather than from child sheets: each
 * string is one tab's caption, and the tab count, visible count and text are all read from that
 * list. Edits to the list reach GetChange through the list's OnChange handler, and closing or
 * selecting a tab also calls GetChange. The selection lives in FTabIndex, clamped to the last tab.
 * Per-tab color and enabled state come from optional callbacks that may overwrite a default.
 * Destroy detaches the list's handler before freeing it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ZALNETOR.Vcl.Units;
using Borland.Vcl;
using Borland.Vcl.Classes;
using Borland.Vcl.Controls;
using Borland.Vcl.Graphics;
using Borland.Vcl.Types;
#pragma warning disable 1591
namespace ZALNETOR.Vcl
{
    [Borland.Delphi.System.TUnitNameAttribute("ZALNETOR.Vcl.ZALNETORPageControl")]
    public class TLMDTabControl : TLMDCustomTabControl {
        /// <summary>
        /// Selected tab, or -1 for none; written only by SetTabIndex and read back through
        /// GetTabIndex.
        /// </summary>
        internal int FTabIndex;
        /// <summary>
        /// Created in the constructor and owned by this control; the Tabs setter copies into it
        /// instead of replacing it.
        /// </summary>
        internal TStrings FTabs;
        internal TLMDIndexEvent FOnCloseEvent;
        internal TLMDTabGetColorEvent FOnTabGetColor;
        internal TLMDTabGetEnabledEvent FOnTabGetEnabled;
        [System.ComponentModel.DefaultValue(-1)][System.ComponentModel.Browsable(true)]
        public int TabIndex {
            [param : In]
            set { base.TabIndex = value;
            }
            get { int Result = base.TabIndex;
                return Result;
            }
        }
        [System.ComponentModel.Browsable(true)]
        public TStrings Tabs {
            [param : In]
            set { SetTabs(value);
            }
            get { TStrings Result = FTabs;
                return Result;
            }
        }
        [System.ComponentModel.Browsable(false)]
        public TRect DisplayRect {
            get { TRect Result = base.DisplayRect;
                return Result;
            }
        }
        
        /// <summary>
        /// Assign copies Value's strings into the existing list, so FTabs keeps its identity and
        /// its OnChange link to GetChange.
        /// </summary>
        internal void SetTabs([In]TStrings Value) { FTabs.Assign((MarshalByRefObject) Value); }
        /// <summary>
        /// Empty: this control has no sheets, so a page change is never cancelled here.
        /// </summary>
        protected internal override void DoPageChange(TLMDCustomSheet NewPage, ref bool Cancel) { }

        /// <summary>
        /// The close handler runs before the string is deleted, so it still sees the tab at
        /// PageIndex.
        /// </summary>
        protected internal override void DoPageClose(int PageIndex) {
            if ((Object) (FOnCloseEvent) != null) {
                FOnCloseEvent(this, PageIndex);
            };
            FTabs.Delete(PageIndex);
            // Reselects the tab that slid into the closed slot, or the new last tab. With three
            // tabs, closing index 2 leaves two and selects 1; closing index 0 selects 0, formerly
            // tab 1; closing the only tab gives -1.
            if (PageIndex < GetTabCount()) {
                TabIndex = PageIndex;
            }
            else {
                TabIndex = GetTabCount()-1;
            };
            GetChange(null);
        }
        
        protected internal override int GetTabCount() { int Result = FTabs.Count; return Result; }
        protected internal override int GetTabIndex() { int Result = FTabIndex; return Result; }
        
        /// <summary>
        /// Defaults to the control's own Color; the callback may replace it through the ref
        /// argument.
        /// </summary>
        protected internal override TColor GetTabColor(int Index) { 
           Borland.Vcl.Graphics.TColor Result = Color; 
           if( (Object)(FOnTabGetColor) != null )
            {
             FOnTabGetColor(this, Index, ref Result);
            };return Result;
            }
        
        /// <summary>
        /// Tabs are enabled unless the callback clears the ref value.
        /// </summary>
        protected internal override bool GetTabEnabled(int Index) {
           bool Result = true; 
           if( (Object)(FOnTabGetEnabled) != null )
            {
             FOnTabGetEnabled(this, Index, ref Result);
            };return Result;
            }
        
        protected internal override string GetTabText(int Index) { string Result = FTabs[Index]; return Result; }
        /// <summary>
        /// Every tab counts as visible, so the visible count equals the list count.
        /// </summary>
        protected internal override bool GetVisible(int Index) { bool Result = true; return Result; }
        protected internal override int GetVisibleCount() { int Result = FTabs.Count; return Result; }
        
        protected internal override void SetTabIndex([In]int Value) {
            if (FTabIndex != Value) {
                FTabIndex = Value;
                // Clamp to the last tab: with three tabs, a Value of 5 becomes 2. With an empty
                // list the clamp gives -1. The comparison with the old index happens before
                // clamping.
                if ((FTabIndex > FTabs.Count - 1)) {
                    FTabIndex = FTabs.Count - 1;
                };
                // Scrolling a tab into view only happens in single-line mode and when a tab is
                // selected.
                if (((FTabIndex != -1) && !FMultiline)) {
                    MakeTabVisible(FTabIndex);
                };
                // While the component is loading, the index is stored silently; OnChange and
                // GetChange are skipped.
                if (!((TComponentHelper.get_ComponentState(this) & TComponentState.csLoading) != TComponentState.None )) {
                    if ((Object) (get_OnChange()) != null) {
                        get_OnChange()(this);
                    };
                    GetChange(null);
                };
            };
        }
        
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDIndexEvent get_OnCloseClick() { TLMDIndexEvent Result = FOnCloseEvent; return Result; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnCloseClick(TLMDIndexEvent Value) { FOnCloseEvent = Value; }
        /// <summary>
        /// Holds a single handler: adding replaces any previous one, and removing clears it
        /// whichever handler is passed.
        /// </summary>
        public event TLMDIndexEvent OnCloseClick {
            [MethodImpl(MethodImplOptions.Synchronized)]add { set_OnCloseClick(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]remove { set_OnCloseClick(null); }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDTabGetColorEvent get_OnGetColorEvent() { TLMDTabGetColorEvent Result = FOnTabGetColor; return Result; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnGetColorEvent(TLMDTabGetColorEvent Value) { FOnTabGetColor = Value; }
        public event TLMDTabGetColorEvent OnGetColorEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]add { set_OnGetColorEvent(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]remove { set_OnGetColorEvent(null); }
        }
        
        [MethodImpl(MethodImplOptions.Synchronized)]
        public TLMDTabGetEnabledEvent get_OnGetEnabledEvent() { TLMDTabGetEnabledEvent Result = FOnTabGetEnabled; return Result; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void set_OnGetEnabledEvent(TLMDTabGetEnabledEvent Value) { FOnTabGetEnabled = Value; }
        public event TLMDTabGetEnabledEvent OnGetEnabledEvent {
            [MethodImpl(MethodImplOptions.Synchronized)]add { set_OnGetEnabledEvent(value); }
            [MethodImpl(MethodImplOptions.Synchronized)]remove { set_OnGetEnabledEvent(null); }
        }
        
        public TLMDTabControl(Component AOwner) : base(AOwner) {
            FTabs = new TStringList();
            ((TStringList) FTabs).OnChange = GetChange;
            FTabIndex = -1;
        }
        
        /// <summary>
        /// The Disposed_ flag makes repeated calls do nothing. The list's handler is cleared before
        /// the list is freed so teardown cannot reach GetChange.
        /// </summary>
        public override void Destroy() {
            if (! Disposed_) {
                ((TStringList) FTabs).OnChange = null;
                object tempRefParam_ = FTabs;
                Borland.Vcl.SysUtils.Unit.FreeAndNil(ref tempRefParam_);
                FTabs = (TStrings) tempRefParam_;
                base.Destroy();
                Disposed_ = true;
            }
        }
        
        public override void FirstPage() { if (FTabs.Count > 0) TabIndex = 0; }
        /// <summary>
        /// Success is judged by rereading TabIndex after the set. From -1 with tabs present it
        /// moves to 0; if the new value is clamped back to the old one, it returns false.
        /// </summary>
        public override bool NextTab() {
            int i = TabIndex;
            if ((i < FTabs.Count) && (FTabs.Count > 0)) {
                TabIndex = i + 1;
            };bool Result = !(TabIndex == i);
            return Result;
        }
        
        /// <summary>
        /// Stops at the first tab: from 0 or -1 nothing is set and the result is false.
        /// </summary>
        public override bool PrevTab() {
            int i;
            i = TabIndex;
            if (i > 0) {
                TabIndex = i - 1;
            };
            bool Result = !(TabIndex == i);return Result;
        }
        
        /// <summary>
        /// Tabs here are plain strings, so the default value of the type is returned instead of a
        /// sheet class.
        /// </summary>
        public override TLMDCustomSheet.ff GetSheetClass() { TLMDCustomSheet.ff Result; 
           Result = default(TLMDCustomSheet.ff); return Result;
        }
        
        /// <summary>
        /// Passes on only the child controls owned by Root. When ControlCount is 0, stop is -1 and
        /// the loop body never runs.
        /// </summary>
        public override void GetChildren(TGetChildProc Proc, Component Root) {
            int i;
            TControl Child;
            {int stop = base.ControlCount - 1; i = 0; if (i <= stop)
                do {
                    Child = base.get_Controls(i);
                    if (object.Equals(TComponentHelper.get_Owner(Child), Root)) {
                        Proc(Child);
                    };
                    ++i;
                } while (i != stop + 1);
            }
        }

        /// <summary>
        /// Forces the ZALNETORPageControl unit's class constructor to run before this class is
        /// first used.
        /// </summary>
        static TLMDTabControl() {
            RuntimeHelpers.RunClassConstructor(typeof(ZALNETOR.Vcl.Units.ZALNETORPageControl).TypeHandle);
        }
    }
}
